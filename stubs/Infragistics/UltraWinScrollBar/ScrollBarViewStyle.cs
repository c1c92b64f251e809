// Stand-in for the Infragistics Windows Forms suite: the style of scroll bars.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle
    {
        Default,
        Standard
    }
}
