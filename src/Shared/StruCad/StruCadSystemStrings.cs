/*
 * Gathers the user-visible captions for the viewer's title and its file-type filters as constants;
 * being const, their values are copied into every assembly that uses them, so a change needs those
 * assemblies rebuilt too.
 */
namespace TALLENEX.Shared.StruCad
{
	/// <summary>
	/// The captions of the application and of the drawing file types.
	/// </summary>
	public static class StruCadSystemStrings
	{
		public const string DrawingViewerApplicationCaption = "Drawing Viewer";
		public const string AllFilesCaption = "All Files";
		public const string AllDrawingFilesCaption = "All Drawing Files";
		public const string AutoCADFilesCaption = "CAD Files";
		public const string AutoCADDrawingCaption = "DWG Drawing";
		public const string AutoCADDrawingFormatCaption = "DXF Drawing Exchange Format";
		public const string AutoCADDXFCaption = "DXF Drawing";
		public const string AutoCADDesignFormatCaption = "DWF Design Web Format";
		public const string StruCadDrawingCaption = "SPF Drawing";
		public const string StruCadDrawingFileCaption = "SPF Drawing File";
	}
}
