using Infragistics.Win.UltraWinListView;

namespace TALLENEX.Shared.Controls
{
	/// <summary>
	/// The application's kind of the list view.
	/// </summary>
	public class ACUltraListView : UltraListView
	{
	}
}
