using System.Windows.Forms;

namespace TALLENEX.Shared.Controls.BaseControls
{
	/// <summary>
	/// The base of the application's user controls.
	/// </summary>
	public class BaseControl : UserControl
	{
		public enum BackgroundStyle
		{
			None,
			BackDrop
		}

		/// <summary>
		/// The help topic of the control.
		/// </summary>
		public int ContextHelpID { get; set; }

		public bool TransparentBackground { get; set; }

		public BackgroundStyle FormBackgroundStyle { get; set; }
	}
}
