using System.Drawing;

namespace TALLENEX.Shared.StruCad
{
	/// <summary>
	/// The shared images: BIMREVIEWROUNDTRANS48.png is a blank placeholder.
	/// </summary>
	public static class StruCadImages
	{
		public static Image BIMREVIEWROUNDTRANS48
		{
			get { return new Bitmap(typeof(StruCadImages).Assembly.GetManifestResourceStream("BIMREVIEWROUNDTRANS48.png")); }
		}
	}
}
