/*
 * Opens drawings in the main form and checks the view it builds: the database chosen by file
 * extension, the fitted scale, zoom by buttons and wheel, pan by left drag, and replacing the
 * device when colours are toggled. Scale and position are read from the device's first view. Each
 * zoom step is checked as a factor of 1.5 in pixels per unit, and each pan as a pixel offset
 * divided by that scale. WorldAt is used to check that zooming keeps the point under the cursor
 * fixed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using TALLENEX.Applications.DrawingViewer.Controls;
using TALLENEX.Applications.DrawingViewer.Forms;
using TALLENEX.Shared.Controls;
using Teigha.Core;
using Xunit;

namespace TALLENEX.Applications.DrawingViewer.Tests
{
    public class ViewerTests
    {
        /// <summary>
        /// Creates a temp folder holding just this one file, loads it, and pumps messages so the
        /// view is set up before the asserts run.
        /// </summary>
        private static DrawingViewerForm Open(string fileName)
        {
            DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm());
            form.LoadDrawing(Path.Combine(Ui.Folder(fileName), fileName));
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void OpeningADwgTitlesTheFormAndSetsUpTheViewFromItsDatabase()
        {
            using (DrawingViewerForm form = Open("plan.dwg"))
            {
                DrawingView view = Ui.View(form);
                Assert.Equal("Drawing Viewer [plan.dwg]", form.Text);
                Assert.True(view.IsDWG);
                Assert.NotNull(view.DataBase);
                Assert.Same(view.TDDatabase, view.DataBase);
                Assert.Equal(1, Ui.Device(form).numViews());
                // After loading, one drawing unit spans the shorter side of the view in pixels,
                // for example 400 for an 800 by 400 view, compared to six decimal places.
                Assert.Equal(Math.Min(view.Width, view.Height), Ui.PixelsPerUnit(form).x, 6);
            }
        }

        /// <summary>
        /// Files ending in .dwg or .dxf, in any letter case, get the TD database, and every other
        /// extension gets the TG database; only one of the two is set.
        /// </summary>
        [Theory]
        [InlineData("PLAN.DWG", true)]
        [InlineData("plan.dxf", true)]
        [InlineData("plan.dwf", false)]
        [InlineData("plan.DGN", false)]
        public void ExtensionChoosesTheDatabaseWithoutCase(string fileName, bool dwg)
        {
            using (DrawingViewerForm form = Open(fileName))
            {
                DrawingView view = Ui.View(form);
                Assert.Equal(dwg, view.IsDWG);
                Assert.Equal(dwg, view.TDDatabase != null);
                Assert.Equal(!dwg, view.TGDatabase != null);
                Assert.Equal(1, Ui.Device(form).numViews());
            }
        }

        [Fact]
        public void ZoomInZoomOutAndFitViewScaleTheView()
        {
            using (DrawingViewerForm form = Open("plan.dwg"))
            {
                double fitted = Ui.PixelsPerUnit(form).x;

                Ui.Click(form, "Zoom In");
                // Zoom In multiplies the scale by 1.5 and Zoom Out divides it by the same factor,
                // so one of each returns to the fitted value. Fit View restores that value after
                // any number of steps.
                Assert.Equal(fitted * 1.5, Ui.PixelsPerUnit(form).x, 6);
                Ui.Click(form, "Zoom Out");
                Assert.Equal(fitted, Ui.PixelsPerUnit(form).x, 6);
                Ui.Click(form, "Zoom In");
                Ui.Click(form, "Zoom In");
                Ui.Click(form, "Fit View");
                Assert.Equal(fitted, Ui.PixelsPerUnit(form).x, 6);

                // The point under the cursor stays in place.
                Cursor.Position = Ui.View(form).PointToScreen(new Point(40, 30));
                // The cursor sits on the same pixel that WorldAt samples; the results are compared
                // to four places because WorldAt returns floats.
                PointF before = WorldAt(form, 40, 30);
                Ui.Click(form, "Zoom In");
                Assert.Equal(before.X, WorldAt(form, 40, 30).X, 4);
                Assert.Equal(before.Y, WorldAt(form, 40, 30).Y, 4);
            }
        }

        [Fact]
        public void ADwfChosenInTheListZoomsAndPansLikeADwg()
        {
            // The form starts with a folder holding a DWG and a DWF. The list is driven through
            // its first child ListBox, and index 1 is its second entry.
            using (DrawingViewerForm form = Ui.Show(() => new DrawingViewerForm(Ui.Folder("plan.dwg", "sheet.dwf"))))
            {
                ((ListBox)Ui.Find<ACUltraListView>(form, "mDrawingListView").Controls[0]).SelectedIndex = 1;
                DrawingView view = Ui.View(form);
                double fitted = Ui.PixelsPerUnit(form).x;

                Ui.Click(form, "Zoom In");
                Assert.Equal(fitted * 1.5, Ui.PixelsPerUnit(form).x, 6);

                OdGePoint3d start = Ui.Device(form).viewAt(0).position();
                Ui.Mouse(view, "OnMouseDown", MouseButtons.Left, 100, 100);
                Ui.Mouse(view, "OnMouseMove", MouseButtons.Left, 130, 100);
                // A 30-pixel drag to the right moves the view position left by 30 divided by the
                // current pixels per unit, so the drawing follows the mouse.
                Assert.Equal(start.x - 30 / Ui.PixelsPerUnit(form).x, Ui.Device(form).viewAt(0).position().x, 6);
            }
        }

        /// <summary>
        /// Maps a view pixel to drawing coordinates: the offset from the view centre, divided by
        /// pixels per unit, is added to the view position, and y is subtracted because pixel y
        /// grows downward. For example, with position (0,0), an 800 by 600 view and 2 pixels per
        /// unit, pixel (40,30) maps to (-180, 135).
        /// </summary>
        private static PointF WorldAt(Form form, int x, int y)
        {
            DrawingView view = Ui.View(form);
            OdGePoint3d position = Ui.Device(form).viewAt(0).position();
            OdGePoint2d pixels = Ui.PixelsPerUnit(form);
            return new PointF((float)(position.x + (x - view.Width * 0.5) / pixels.x), (float)(position.y - (y - view.Height * 0.5) / pixels.y));
        }

        [Fact]
        public void WheelZoomsAboutThePointUnderTheCursor()
        {
            using (DrawingViewerForm form = Open("plan.dwg"))
            {
                double fitted = Ui.PixelsPerUnit(form).x;
                PointF before = WorldAt(form, 40, 30);

                // A wheel delta of 120, one notch, is expected to zoom in by one 1.5 step about
                // the cursor pixel.
                Ui.Mouse(Ui.View(form), "OnMouseWheel", MouseButtons.None, 40, 30, 120);

                Assert.Equal(fitted * 1.5, Ui.PixelsPerUnit(form).x, 6);
                Assert.Equal(before.X, WorldAt(form, 40, 30).X, 4);
                Assert.Equal(before.Y, WorldAt(form, 40, 30).Y, 4);
            }
        }

        [Fact]
        public void LeftDragPansInPanModeOnly()
        {
            using (DrawingViewerForm form = Open("plan.dwg"))
            {
                DrawingView view = Ui.View(form);
                OdGePoint3d start = Ui.Device(form).viewAt(0).position();
                OdGePoint2d pixels = Ui.PixelsPerUnit(form);

                Ui.Mouse(view, "OnMouseDown", MouseButtons.Left, 100, 100);
                Ui.Mouse(view, "OnMouseMove", MouseButtons.Left, 130, 110);
                Ui.Mouse(view, "OnMouseUp", MouseButtons.Left, 130, 110);

                OdGePoint3d panned = Ui.Device(form).viewAt(0).position();
                // Dragging 30 right and 10 down shifts the position by -30/x in x and +10/y in y,
                // because screen y runs opposite to drawing y.
                Assert.Equal(start.x - 30 / pixels.x, panned.x, 6);
                Assert.Equal(start.y + 10 / pixels.y, panned.y, 6);

                // In Zoom mode the same drag must leave the position unchanged, compared with no
                // tolerance.
                Ui.Click(form, "Zoom");
                Ui.Mouse(view, "OnMouseDown", MouseButtons.Left, 100, 100);
                Ui.Mouse(view, "OnMouseMove", MouseButtons.Left, 130, 110);
                Assert.Equal(panned.x, Ui.Device(form).viewAt(0).position().x);
            }
        }

        [Fact]
        public void ShowColoursSwitchesALoadedViewBetweenMonochromeAndColour()
        {
            using (DrawingViewerForm form = Open("plan.dwg"))
            {
                ((PopupColorPickerTool)Ui.Tool(form, "BackgroundColor")).SelectedColor = Color.Black;
                OdGsDevice replaced = Ui.Device(form);

                // Turning Show Colours off replaces the device and leaves the old one with no
                // views. The new device is expected to have a white background and palette entry 7
                // set to black, whatever background was picked; turning it back on gives a black
                // background with entry 7 white.
                Ui.Click(form, "Show Colours");
                Assert.Equal(0, replaced.numViews());
                Assert.Equal(0xFFFFFFu, Ui.Field<uint>(Ui.Device(form), "BackgroundColor"));
                Assert.Equal(0u, Ui.Field<uint[]>(Ui.Device(form), "LogicalPalette")[7]);

                Ui.Click(form, "Show Colours");
                Assert.Equal(0u, Ui.Field<uint>(Ui.Device(form), "BackgroundColor"));
                Assert.Equal(0xFFFFFFu, Ui.Field<uint[]>(Ui.Device(form), "LogicalPalette")[7]);
            }
        }
    }
}
