using System.Drawing;
using Infragistics.Win;

namespace TALLENEX.Shared.Controls
{
	/// <summary>
	/// The draw filter of a ribbon's application menu button, made with the button's image.
	/// </summary>
	public class ApplicationMenuButtonFilter : IUIElementDrawFilter
	{
		private Image mButtonImage;

		public ApplicationMenuButtonFilter(Image buttonImage)
		{
			mButtonImage = buttonImage;
		}
	}
}
