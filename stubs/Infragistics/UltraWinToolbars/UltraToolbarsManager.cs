// Stand-in for the Infragistics Windows Forms suite: the toolbars manager, which shows its ribbon with
// Windows Forms tool strips in the form it is docked within.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolbarsSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>
    /// The root tools, keyed by tool key.
    /// </summary>
    public class RootToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key]
        {
            get { return Find(tool => tool.Key == key); }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
            Tools = new RootToolsCollection();
            OptionSets = new List<OptionSet>();
            Ribbon = new Ribbon();
            MenuSettings = new ToolbarsSettings();
            ToolbarSettings = new ToolbarsSettings();
        }

        public event ToolClickEventHandler ToolClick;

        public RootToolsCollection Tools { get; private set; }

        public List<OptionSet> OptionSets { get; private set; }

        public Ribbon Ribbon { get; private set; }

        public ToolbarsSettings MenuSettings { get; private set; }

        public ToolbarsSettings ToolbarSettings { get; private set; }

        public IUIElementDrawFilter DrawFilter { get; set; }

        public ContainerControl DockWithinContainer { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// The root tools join the manager, and the application menu, the quick access toolbar and the
        /// groups of each ribbon tab show at the top of the form.
        /// </summary>
        public void EndInit()
        {
            foreach (ToolBase tool in Tools)
            {
                tool.Manager = this;
            }
            ToolStrip quickAccessToolbar = new ToolStrip();
            ToolStripDropDownButton applicationMenu = new ToolStripDropDownButton("File", Ribbon.ApplicationMenuButtonImage);
            foreach (ToolBase tool in Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools)
            {
                applicationMenu.DropDownItems.Add(Place(tool, new ToolStripMenuItem()));
            }
            quickAccessToolbar.Items.Add(applicationMenu);
            foreach (ToolBase tool in Ribbon.QuickAccessToolbar.NonInheritedTools)
            {
                quickAccessToolbar.Items.Add(Place(tool, new ToolStripButton()));
            }
            // The suite draws its ribbon inside its own toolbar dock areas; this stub builds a
            // TabControl of ToolStrip groups 84 pixels high instead and adds it, along with a
            // ToolStrip for the quick access toolbar and a "File" drop-down for the application
            // menu, straight to DockWithinContainer.
            TabControl ribbon = new TabControl { Dock = DockStyle.Top, Height = 84, Visible = Ribbon.Visible };
            foreach (RibbonTab tab in Ribbon.NonInheritedRibbonTabs)
            {
                ToolStrip groups = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
                foreach (RibbonGroup group in tab.Groups)
                {
                    groups.Items.Add(new ToolStripLabel(group.Caption + ":"));
                    foreach (ToolBase tool in group.Tools)
                    {
                        groups.Items.Add(Place(tool, new ToolStripButton()));
                    }
                    groups.Items.Add(new ToolStripSeparator());
                }
                TabPage page = new TabPage(tab.Caption);
                page.Controls.Add(groups);
                ribbon.TabPages.Add(page);
            }
            DockWithinContainer.Controls.Add(ribbon);
            DockWithinContainer.Controls.Add(quickAccessToolbar);
        }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
            {
                ToolClick(this, new ToolClickEventArgs(tool));
            }
        }

        private ToolStripItem Place(ToolBase tool, ToolStripItem item)
        {
            return tool.Place(Tools[tool.Key], item);
        }
    }
}
