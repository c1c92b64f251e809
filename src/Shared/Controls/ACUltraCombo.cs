using Infragistics.Win.UltraWinGrid;

namespace TALLENEX.Shared.Controls
{
	/// <summary>
	/// The application's kind of the grid combo.
	/// </summary>
	public class ACUltraCombo : UltraCombo
	{
	}
}
