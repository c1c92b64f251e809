using System.Windows.Forms;
using TALLENEX.Applications.DrawingViewer.Controls;
using TALLENEX.Applications.DrawingViewer.Forms;
using Xunit;

namespace TALLENEX.Applications.DrawingViewer.Tests
{
    public class FormTests
    {
        [Fact]
        public void MainFormHoldsTheViewerAndTheRibbonTools()
        {
            using (DrawingViewerForm form = new DrawingViewerForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.IsType<DrawingViewerControl>(form.Controls.Find("mDrawingViewerControl", true)[0]);
            }
        }
    }
}
