/*
 * Exposes the ribbon tools' images, embedded in the assembly as a compiled resource set, as typed
 * Bitmap properties. Every property goes through one ResourceManager made on first use and looks
 * up its image by name, so each name in a getter must match an entry in the resource file exactly.
 */
using System.Drawing;
using System.Resources;

namespace TALLENEX.Applications.DrawingViewer.Properties
{
	/// <summary>
	/// The images of the ribbon's tools, from Resources.resx.
	/// </summary>
	internal static class Resources
	{
		private static ResourceManager mResourceManager;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (mResourceManager == null)
				{
					// The base name must equal the namespace-qualified name of the embedded
					// .resources file; if it does not, the first GetObject call throws
					// MissingManifestResourceException instead of returning an image.
					mResourceManager = new ResourceManager("TALLENEX.Applications.DrawingViewer.Properties.Resources", typeof(Resources).Assembly);
				}
				return mResourceManager;
			}
		}

		internal static Bitmap pan16
		{
			// GetObject returns null for a name that is not in the resources, and the cast lets
			// null through, so a misspelt name shows up later as a missing image; an entry of
			// another type throws InvalidCastException.
			get { return (Bitmap)ResourceManager.GetObject("pan16"); }
		}

		internal static Bitmap pan24
		{
			get { return (Bitmap)ResourceManager.GetObject("pan24"); }
		}

		internal static Bitmap windowIn16
		{
			get { return (Bitmap)ResourceManager.GetObject("windowIn16"); }
		}

		internal static Bitmap windowIn24
		{
			get { return (Bitmap)ResourceManager.GetObject("windowIn24"); }
		}

		internal static Bitmap zi16
		{
			get { return (Bitmap)ResourceManager.GetObject("zi16"); }
		}

		internal static Bitmap zi24
		{
			get { return (Bitmap)ResourceManager.GetObject("zi24"); }
		}

		internal static Bitmap zo16
		{
			get { return (Bitmap)ResourceManager.GetObject("zo16"); }
		}

		internal static Bitmap zo24
		{
			get { return (Bitmap)ResourceManager.GetObject("zo24"); }
		}

		internal static Bitmap fit16
		{
			get { return (Bitmap)ResourceManager.GetObject("fit16"); }
		}

		internal static Bitmap fit24
		{
			get { return (Bitmap)ResourceManager.GetObject("fit24"); }
		}

		internal static Bitmap printColor16
		{
			get { return (Bitmap)ResourceManager.GetObject("printColor16"); }
		}

		internal static Bitmap printColor24
		{
			get { return (Bitmap)ResourceManager.GetObject("printColor24"); }
		}

		internal static Bitmap printerOk16
		{
			get { return (Bitmap)ResourceManager.GetObject("printerOk16"); }
		}

		internal static Bitmap printerOk24
		{
			get { return (Bitmap)ResourceManager.GetObject("printerOk24"); }
		}

		internal static Bitmap print16
		{
			get { return (Bitmap)ResourceManager.GetObject("print16"); }
		}

		internal static Bitmap print24
		{
			get { return (Bitmap)ResourceManager.GetObject("print24"); }
		}
	}
}
