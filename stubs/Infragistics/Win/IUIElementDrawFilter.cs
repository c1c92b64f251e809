// Stand-in for the Infragistics Windows Forms suite: a filter that draws elements in place of the suite.
namespace Infragistics.Win
{
    public interface IUIElementDrawFilter
    {
    }
}
