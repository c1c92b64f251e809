// Stand-in for the Infragistics Windows Forms suite: the tools of a toolbars manager. A tool placed in a
// group, menu or toolbar stands for the root tool of the same key, which holds what they share.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool) : base(tool)
        {
        }
    }

    public class ToolAppearances
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>
    /// What every instance of a tool shares.
    /// </summary>
    public class SharedProps
    {
        private readonly ToolBase _tool;
        private string _caption;
        private bool _enabled = true;

        internal SharedProps(ToolBase tool)
        {
            _tool = tool;
            AppearancesLarge = new ToolAppearances();
            AppearancesSmall = new ToolAppearances();
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                _tool.Refresh();
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                _tool.Refresh();
            }
        }

        public ToolAppearances AppearancesLarge { get; private set; }

        public ToolAppearances AppearancesSmall { get; private set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }

        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
    }

    public class OptionSet
    {
        public OptionSet(string key)
        {
            Key = key;
            AllowAllUp = true;
        }

        public string Key { get; private set; }

        public bool AllowAllUp { get; set; }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps _sharedProps;
        private readonly List<ToolStripItem> _items = new List<ToolStripItem>();
        private ToolBase _root;

        protected ToolBase(string key)
        {
            Key = key;
            _sharedProps = new SharedProps(this);
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }

        public SharedProps SharedProps
        {
            get { return Root._sharedProps; }
        }

        public SharedProps SharedPropsInternal
        {
            get { return SharedProps; }
        }

        public InstanceProps InstanceProps { get; private set; }

        public string ForceApplyResources { get; set; }

        /// <summary>
        /// The manager of a root tool, set when the manager's initialisation ends: until then the tool
        /// raises no events.
        /// </summary>
        internal UltraToolbarsManager Manager { get; set; }

        internal ToolBase Root
        {
            get { return _root ?? this; }
        }

        protected IEnumerable<ToolStripItem> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Makes this instance stand for the root tool, shown by the item.
        /// </summary>
        internal ToolStripItem Place(ToolBase root, ToolStripItem item)
        {
            _root = root;
            root._items.Add(item);
            item.Click += delegate { root.OnClick(); };
            root.Refresh();
            return item;
        }

        internal virtual void OnClick()
        {
            RaiseToolClick();
        }

        internal void RaiseToolClick()
        {
            if (Manager != null)
            {
                Manager.OnToolClick(this);
            }
        }

        internal virtual void Refresh()
        {
            // Only the small appearance's image is shown in this stub, on every item, unlike
            // Infragistics, which uses the large image for tools shown large on the ribbon.
            Appearance appearance = _sharedProps.AppearancesSmall.Appearance;
            foreach (ToolStripItem item in _items)
            {
                item.Text = _sharedProps.Caption;
                item.Enabled = _sharedProps.Enabled;
                item.Image = appearance == null ? null : appearance.Image;
            }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class FontListTool : ToolBase
    {
        /// <summary>
        /// This stub has no list of fonts, so clicking the tool only raises ToolClick as a button
        /// would, unlike Infragistics, which drops down the installed fonts.
        /// </summary>
        public FontListTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        private bool _checked;

        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
            OptionSetKey = optionSetKey;
        }

        public string OptionSetKey { get; set; }

        /// <summary>
        /// Every change raises ToolClick. Checking a tool of an option set unchecks the others without
        /// raising anything; where the set does not allow all up, its checked tool stays checked.
        /// </summary>
        public bool Checked
        {
            get { return ((StateButtonTool)Root)._checked; }
            set
            {
                StateButtonTool root = (StateButtonTool)Root;
                OptionSet optionSet = root.Manager == null ? null : root.Manager.OptionSets.Find(set => set.Key == root.OptionSetKey);
                if (value == root._checked || (!value && optionSet != null && !optionSet.AllowAllUp))
                {
                    return;
                }
                if (value && optionSet != null)
                {
                    foreach (StateButtonTool other in root.Manager.Tools.OfType<StateButtonTool>().Where(tool => tool.OptionSetKey == root.OptionSetKey))
                    {
                        other._checked = false;
                        other.Refresh();
                    }
                }
                root._checked = value;
                root.Refresh();
                root.RaiseToolClick();
            }
        }

        internal override void OnClick()
        {
            Checked = !Checked;
        }

        internal override void Refresh()
        {
            base.Refresh();
            // The checked state shows only on items that are ToolStripButtons in this stub; other
            // placements show none, unlike Infragistics, which draws it wherever the tool appears.
            foreach (ToolStripButton button in Items.OfType<ToolStripButton>())
            {
                button.Checked = _checked;
            }
        }
    }

    public class PopupColorPickerTool : ToolBase
    {
        private Color _selectedColor;

        public PopupColorPickerTool(string key) : base(key)
        {
        }

        public event ToolEventHandler ToolValueChanged;

        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        /// <summary>
        /// A new colour raises ToolValueChanged.
        /// </summary>
        public Color SelectedColor
        {
            get { return ((PopupColorPickerTool)Root)._selectedColor; }
            set
            {
                PopupColorPickerTool root = (PopupColorPickerTool)Root;
                if (value != root._selectedColor)
                {
                    root._selectedColor = value;
                    if (root.Manager != null && root.ToolValueChanged != null)
                    {
                        root.ToolValueChanged(root, new ToolEventArgs(root));
                    }
                }
            }
        }

        internal override void OnClick()
        {
            // This stub opens the standard colour dialog, unlike Infragistics, which drops down a
            // colour palette from the tool.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = SelectedColor;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedColor = dialog.Color;
                }
            }
        }
    }
}
