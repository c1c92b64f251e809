using System.Drawing;

namespace TALLENEX.Shared.Controls
{
	public static class Constants
	{
		public static class UserInterface
		{
			/// <summary>
			/// The footer colours of the blue, black and silver colour schemes.
			/// </summary>
			public static readonly Color DefaultBlueFooterColour = Color.FromArgb(191, 219, 255);
			public static readonly Color DefaultBlackFooterColour = Color.FromArgb(83, 83, 83);
			public static readonly Color DefaultSilverFooterColour = Color.FromArgb(208, 212, 221);
		}
	}
}
