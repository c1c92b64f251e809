/*
 * Drives the drawing viewer form through its controls and toolbar tools and checks the drawing
 * browser and its options: which files a folder lists and in what order, filtering, opening a file
 * from the list, hiding the browser panel, the Pan and Zoom tools, the colour options and their
 * saving, and the colour scheme of the unpinned tab areas. Every form is disposed by a using
 * block; two tests also look past one form, one by opening a second form to see saved settings
 * applied and one by reading a form after it has closed.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using TALLENEX.Applications.DrawingViewer.Controls;
using TALLENEX.Applications.DrawingViewer.Forms;
using TALLENEX.Applications.DrawingViewer.Properties;
using TALLENEX.Shared.Controls;
using Xunit;

namespace TALLENEX.Applications.DrawingViewer.Tests
{
    public class BrowserTests
    {
        /// <summary>
        /// Gives the Value of every item in the list view named mDrawingListView, as a string and
        /// in display order, read by index; an empty list gives an empty array.
        /// </summary>
        private static string[] Listed(Form form)
        {
            ACUltraListView list = Ui.Find<ACUltraListView>(form, "mDrawingListView");
            return Enumerable.Range(0, list.Items.Count).Select(i => (string)list.Items[i].Value).ToArray();
        }

        [Fact]
        public void ChoosingAFolderListsItsDrawingsByPatternAndAnotherFilterListsThemAgain()
        {
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm()))
            {
                form.SelectedFolderPath = Ui.Folder("b.dxf", "a.dwg", "c.dwf", "d.spf", "e.txt");

                // The listing follows the extension order dwg, dwf, dxf, spf rather than the order
                // the names were given in, leaves e.txt out, and starts with its first item
                // selected.
                Assert.Equal(new[] { "a.dwg", "c.dwf", "b.dxf", "d.spf" }, Listed(form));
                Assert.Equal("a.dwg", Ui.Find<ACUltraListView>(form, "mDrawingListView").SelectedItems[0].Value);

                // Choosing filter 3 is expected to leave only the DXF file listed.
                Ui.Find<ACUltraCombo>(form, "mDrawingFilterCombo").SelectedIndex = 3;
                Assert.Equal(new[] { "b.dxf" }, Listed(form));
            }
        }

        [Fact]
        public void SelectingAFileInTheListOpensIt()
        {
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm(Ui.Folder("a.dwg", "c.dwf"))))
            {
                Assert.Equal(new[] { "a.dwg", "c.dwf" }, Listed(form));
                // A form built with a folder already lists it and shows the first drawing's name
                // in brackets in its title.
                Assert.Equal("Drawing Viewer [a.dwg]", form.Text);

                ((ListBox)Ui.Find<ACUltraListView>(form, "mDrawingListView").Controls[0]).SelectedIndex = 1;

                // Selecting index 1 in the list view's inner ListBox opens c.dwf, and the view
                // reports it as not DWG.
                Assert.Equal("Drawing Viewer [c.dwf]", form.Text);
                Assert.False(Ui.View(form).IsDWG);
            }
        }

        [Fact]
        public void BrowserPanelButtonHidesAndShowsTheBrowser()
        {
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm()))
            {
                Ui.Click(form, "Browser Panel");
                Assert.False(Ui.Find<Panel>(form, "mBrowserPanel").Visible);
                Ui.Click(form, "Browser Panel");
                Assert.True(Ui.Find<Panel>(form, "mBrowserPanel").Visible);
            }
            // A form built with false starts with the browser hidden and its toolbar button
            // unchecked to match.
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm(false)))
            {
                Assert.False(Ui.Find<Panel>(form, "mBrowserPanel").Visible);
                Assert.False(((StateButtonTool)Ui.Tool(form, "BrowserPanel")).Checked);
            }
        }

        [Fact]
        public void PanAndZoomStayExclusiveAndSetTheMouseMode()
        {
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm()))
            {
                StateButtonTool pan = (StateButtonTool)Ui.Tool(form, "Pan");
                StateButtonTool zoom = (StateButtonTool)Ui.Tool(form, "Zoom");
                // Pan is the checked tool when the form opens.
                Assert.True(pan.Checked);

                Ui.Click(form, "Zoom");
                Assert.Equal(new[] { false, true }, new[] { pan.Checked, zoom.Checked });
                Assert.Equal(DrawingViewerControl.MouseToolMode.Zoom, Ui.Viewer(form).MouseMode);

                // Clicking the checked Zoom tool again leaves it checked rather than unchecking
                // both.
                Ui.Click(form, "Zoom");
                Assert.True(zoom.Checked);

                Ui.Click(form, "Pan");
                Assert.Equal(new[] { true, false }, new[] { pan.Checked, zoom.Checked });
                Assert.Equal(DrawingViewerControl.MouseToolMode.Pan, Ui.Viewer(form).MouseMode);
            }
        }

        [Fact]
        public void ColourOptionsReachTheViewerAndAreSaved()
        {
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm()))
            {
                DrawingViewerControl viewer = Ui.Viewer(form);

                // One click on each toggle leaves colours hidden and print colours on, and the
                // Background Colour button is disabled while colours are hidden.
                Ui.Click(form, "Show Colours");
                Ui.Click(form, "Print Colours");
                Assert.False(viewer.ShowColors);
                Assert.True(viewer.PrintColor);
                Assert.False(Ui.Button(form, "Background Colour").Enabled);

                ((PopupColorPickerTool)Ui.Tool(form, "BackgroundColor")).SelectedColor = Color.Black;
                Assert.Equal(Color.Black, viewer.BackgroundColor);

                // Reload reads the settings back from where they are stored, so these asserts hold
                // only if each change was saved rather than kept in memory.
                Settings.Default.Reload();
                Assert.Equal(new object[] { false, true, Color.Black }, new object[] { Settings.Default.ShowColours, Settings.Default.PrintColour, Settings.Default.BackgroundColour });

                Ui.Click(form, "Show Colours");
                Assert.True(viewer.ShowColors);
                Assert.True(Ui.Button(form, "Background Colour").Enabled);
            }
            // A second form, built and shown directly, picks up the saved Black background and
            // print colour.
            using (DrawingViewerForm form = new DrawingViewerForm())
            {
                form.Show();
                Assert.Equal(Color.Black, Ui.Viewer(form).BackgroundColor);
                Assert.True(Ui.Viewer(form).PrintColor);
            }
        }

        [Fact]
        public void ColourSchemeColoursTheUnpinnedTabAreas()
        {
            // The form is declared outside the using block so that it can still be read after it
            // has been disposed.
            DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm());
            using (form)
            {
                // The colour scheme is static and shared by all forms; switching to Black gives
                // the left area the black footer colour.
                Office2007ColorTable.ColorScheme = Office2007ColorScheme.Black;
                Assert.Equal(Constants.UserInterface.DefaultBlackFooterColour, Ui.Field<UnpinnedTabArea>(form, "_BaseRibbonFormUnpinnedTabAreaLeft").BackColor);

                Office2007ColorTable.ColorScheme = Office2007ColorScheme.Blue;
                Assert.Equal(Constants.UserInterface.DefaultBlueFooterColour, Ui.Field<UnpinnedTabArea>(form, "_BaseRibbonFormUnpinnedTabAreaTop").BackColor);
            }

            // A closed form no longer follows the scheme.
            Office2007ColorTable.ColorScheme = Office2007ColorScheme.Black;
            // Blue to Black is a real change, so ColorSchemeChanged does fire here, yet the
            // disposed form's top area keeps the blue footer colour.
            Assert.Equal(Constants.UserInterface.DefaultBlueFooterColour, Ui.Field<UnpinnedTabArea>(form, "_BaseRibbonFormUnpinnedTabAreaTop").BackColor);
        }
    }
}
