// Stand-in for the Infragistics Windows Forms suite: an area of a form where toolbars dock.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsDockArea : Control
    {
        public int InitialResizeAreaExtent { get; set; }
    }
}
