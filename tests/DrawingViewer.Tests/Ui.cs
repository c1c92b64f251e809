/*
 * Test helpers that open the main form with fixed settings, find its controls and ribbon items,
 * reach private members by reflection, and inject mouse events. Show resets the saved settings
 * before building a form, so each test starts with a white background, colours shown and
 * PrintColour off. The accessors chain from Viewer to View to Device, and PixelsPerUnit reads the
 * scale of that device's first view, which the viewer tests use to measure zoom and pan. Parallel
 * test runs are switched off because the tests share saved settings, the dumper registry and the
 * PDF folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using TALLENEX.Applications.DrawingViewer.Controls;
using TALLENEX.Applications.DrawingViewer.Forms;
using TALLENEX.Applications.DrawingViewer.Properties;
using Teigha.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALLENEX.Applications.DrawingViewer.Tests
{
    /// <summary>
    /// Drives the main form as a user does: shown, through its ribbon's buttons, list and combo.
    /// </summary>
    static class Ui
    {
        public static DrawingViewerForm Show(Func<DrawingViewerForm> create)
        {
            // These are set before create is called, so the form is constructed under these
            // values.
            Settings.Default.BackgroundColour = Color.White;
            Settings.Default.PrintColour = false;
            Settings.Default.ShowColours = true;
            DrawingViewerForm form = create();
            form.Show();
            // Pumps pending messages so that handlers triggered by showing the form run before the
            // test continues.
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; if no control has the name, indexing the empty result
            // throws and the test fails.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Depth-first search for a ToolStrip item whose Text equals the caption; the first match
        /// in control order wins, and null means none was found. Only each strip's top-level items
        /// are compared, not items inside drop-downs.
        /// </summary>
        public static ToolStripItem Button(Control parent, string caption)
        {
            foreach (Control control in parent.Controls)
            {
                ToolStrip strip = control as ToolStrip;
                ToolStripItem item = strip == null ? null : strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == caption);
                // Recursion happens only into controls that have children.
                item = item ?? (control.Controls.Count > 0 ? Button(control, caption) : null);
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        public static void Click(Form form, string caption)
        {
            Button(form, caption).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Ribbon tools are looked up by key in the form's private toolbars manager, not by
        /// caption.
        /// </summary>
        public static ToolBase Tool(Form form, string key)
        {
            return Field<UltraToolbarsManager>(form, "mToolbarsManager").Tools[key];
        }

        public static DrawingViewerControl Viewer(Form form)
        {
            return Find<DrawingViewerControl>(form, "mDrawingViewerControl");
        }

        public static DrawingView View(Form form)
        {
            // Takes the viewer's first child control as the drawing view; the cast throws if it is
            // anything else.
            return (DrawingView)Viewer(form).Controls[0];
        }

        public static OdGsDevice Device(Form form)
        {
            return Field<OdGsDevice>(View(form), "_gsDevice");
        }

        public static OdGePoint2d PixelsPerUnit(Form form)
        {
            OdGePoint2d pixels = new OdGePoint2d();
            // Asks the first view for the pixels in a unit square at the origin; the result is
            // written into the point passed in.
            Device(form).viewAt(0).getNumPixelsInUnitSquare(new OdGePoint3d(), pixels);
            return pixels;
        }

        /// <summary>
        /// A new folder holding the named drawing files.
        /// </summary>
        public static string Folder(params string[] fileNames)
        {
            // Each call makes a new, uniquely named temp folder; every file contains only the text
            // "drawing", and nothing here deletes the folder.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string fileName in fileNames)
            {
                File.WriteAllText(Path.Combine(folder, fileName), "drawing");
            }
            return folder;
        }

        public static T Field<T>(object owner, string name)
        {
            // Walks from the runtime type up through its base types, so private members declared
            // on a base class are found. On one type a field wins over a property of the same
            // name; public members never match; if no level has either, MissingMemberException is
            // thrown.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                PropertyInfo property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null || property != null)
                {
                    return (T)(field != null ? field.GetValue(owner) : property.GetValue(owner));
                }
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Raises a mouse event of the control as the window system does.
        /// </summary>
        public static void Mouse(Control control, string handler, MouseButtons button, int x, int y, int delta = 0)
        {
            // Invokes the protected Control handler, such as OnMouseDown, by reflection with a
            // single-click MouseEventArgs. Any override and the event's subscribers run without a
            // real window message.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, delta) });
        }
    }
}
