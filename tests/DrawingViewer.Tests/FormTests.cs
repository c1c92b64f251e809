/*
 * Checks the main window's layout once it is shown. The window should hold a DrawingViewerControl,
 * a ribbon button for every listed caption, and a visible browser panel placed to the left of the
 * viewer.
 */
using System.Drawing;
using System.Windows.Forms;
using TALLENEX.Applications.DrawingViewer.Controls;
using TALLENEX.Applications.DrawingViewer.Forms;
using Xunit;

namespace TALLENEX.Applications.DrawingViewer.Tests
{
    public class FormTests
    {
        [Fact]
        public void MainFormHoldsTheViewerTheCaptionedRibbonToolsAndTheBrowserAtTheLeft()
        {
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm()))
            {
                Assert.IsType<DrawingViewerControl>(Ui.Viewer(form));
                foreach (string caption in new[] { "Open Drawing", "Print", "Quick Print", "Pan", "Zoom", "Fit View", "Zoom In", "Zoom Out",
                    "Show Colours", "Background Colour", "Print Colours", "Browser Panel", "Select Folder" })
                {
                    // The caption is passed as the failure message, so a missing button is named
                    // in the output.
                    Assert.True(Ui.Button(form, caption) != null, caption);
                }
                Panel browser = Ui.Find<Panel>(form, "mBrowserPanel");
                Assert.True(browser.Visible);
                // Screen coordinates are compared because the panel and the viewer may sit in
                // different parent containers, whose local coordinates cannot be compared
                // directly.
                Assert.True(browser.PointToScreen(Point.Empty).X < Ui.Viewer(form).PointToScreen(Point.Empty).X);
            }
        }
    }
}
