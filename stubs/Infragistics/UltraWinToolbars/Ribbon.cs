// Stand-in for the Infragistics Windows Forms suite: the ribbon of a toolbars manager, its application
// menu, quick access toolbar, tabs and groups.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum RibbonGroupLayoutAlignment
    {
        Default,
        UseAppearancePreference
    }

    public enum RibbonToolSize
    {
        Default,
        Normal,
        Large
    }

    public enum DropDownArrowStyle
    {
        Default,
        Standard
    }

    public class ToolArea
    {
        public ToolArea()
        {
            NonInheritedTools = new List<ToolBase>();
        }

        public List<ToolBase> NonInheritedTools { get; private set; }
    }

    public class ApplicationMenu
    {
        public ApplicationMenu()
        {
            ToolAreaLeft = new ToolArea();
        }

        public ToolArea ToolAreaLeft { get; private set; }
    }

    public class Ribbon
    {
        public Ribbon()
        {
            ApplicationMenu = new ApplicationMenu();
            QuickAccessToolbar = new ToolArea();
            // Tabs, groups and tools are plain lists in this stub, so a duplicate key is not
            // refused, unlike Infragistics, whose keyed collections throw on one.
            NonInheritedRibbonTabs = new List<RibbonTab>();
        }

        public ApplicationMenu ApplicationMenu { get; private set; }

        public Image ApplicationMenuButtonImage { get; set; }

        public ToolArea QuickAccessToolbar { get; private set; }

        public List<RibbonTab> NonInheritedRibbonTabs { get; private set; }

        public bool Visible { get; set; }
    }

    public class RibbonTab
    {
        public RibbonTab(string key)
        {
            Key = key;
            Groups = new List<RibbonGroup>();
        }

        public string Key { get; private set; }

        public string Caption { get; set; }

        public List<RibbonGroup> Groups { get; private set; }
    }

    public class RibbonGroup
    {
        public RibbonGroup(string key)
        {
            Key = key;
            Tools = new List<ToolBase>();
        }

        public string Key { get; private set; }

        public string Caption { get; set; }

        public RibbonGroupLayoutAlignment LayoutAlignment { get; set; }

        public RibbonToolSize PreferredToolSize { get; set; }

        public List<ToolBase> Tools { get; private set; }
    }
}
