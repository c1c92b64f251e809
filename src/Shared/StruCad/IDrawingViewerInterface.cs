namespace TALLENEX.Shared.StruCad
{
	/// <summary>
	/// What a caller drives in the drawing viewer.
	/// </summary>
	public interface IDrawingViewerInterface
	{
		/// <summary>
		/// The folder that the browser panel lists.
		/// </summary>
		string SelectedFolderPath { get; set; }

		void LoadDrawing(string filename);

		void LoadDrawing();
	}
}
