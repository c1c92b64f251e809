// Stand-in for the Infragistics Windows Forms suite: the style of tabs.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Default,
        VisualStudio2005
    }
}
