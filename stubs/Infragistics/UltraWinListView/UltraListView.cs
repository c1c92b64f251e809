// Stand-in for the Infragistics Windows Forms suite: the list view, shown as a list of its items' values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle
    {
        List,
        Details
    }

    public enum SelectionType
    {
        Default,
        Single
    }

    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    public class ItemSelectionChangedEventArgs : EventArgs
    {
    }

    public class UltraListViewItem
    {
        public UltraListViewItem(string key, object value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; private set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }

    public class UltraListViewItemsCollection
    {
        private readonly UltraListView _listView;

        internal UltraListViewItemsCollection(UltraListView listView)
        {
            _listView = listView;
        }

        public int Count
        {
            get { return _listView.List.Items.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return (UltraListViewItem)_listView.List.Items[index]; }
        }

        public UltraListViewItem Add(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(key, value);
            _listView.List.Items.Add(item);
            return item;
        }

        public void Clear()
        {
            _listView.List.Items.Clear();
        }
    }

    public class UltraListViewSelectedItemsCollection
    {
        private readonly UltraListView _listView;

        internal UltraListViewSelectedItemsCollection(UltraListView listView)
        {
            _listView = listView;
        }

        public int Count
        {
            get { return _listView.List.SelectedItems.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return (UltraListViewItem)_listView.List.SelectedItems[index]; }
        }

        /// <summary>
        /// Selects the item, which raises ItemSelectionChanged as a selection by the user does.
        /// </summary>
        public void Add(UltraListViewItem item)
        {
            // This stub replaces the selection instead of adding to it, unlike Infragistics, where
            // Add extends the selected items of a multi-select list.
            _listView.List.SelectedItem = item;
        }
    }

    public class UltraListViewItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }

        public Image DefaultImage { get; set; }

        public SelectionType SelectionType { get; set; }
    }

    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
    }

    public class UltraListViewListSettings
    {
        public bool MultiColumn { get; set; }
    }

    public class UltraListView : Control, ISupportInitialize
    {
        public UltraListView()
        {
            // This stub always shows a plain ListBox of the items' ToString text and ignores View,
            // ItemSettings and the other settings, unlike Infragistics, which draws images,
            // columns and groups as set.
            List = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            List.SelectedIndexChanged += List_SelectedIndexChanged;
            Controls.Add(List);
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            ItemSettings = new UltraListViewItemSettings();
            ScrollBarLook = new ScrollBarLook();
            ViewSettingsList = new UltraListViewListSettings();
        }

        public event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public UltraListViewItemsCollection Items { get; private set; }

        public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }

        public DefaultableBoolean GroupHeadersVisible { get; set; }

        public UltraListViewItemSettings ItemSettings { get; private set; }

        public ScrollBarLook ScrollBarLook { get; private set; }

        public UltraListViewStyle View { get; set; }

        public UltraListViewListSettings ViewSettingsList { get; private set; }

        internal ListBox List { get; private set; }


        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ItemSelectionChanged != null)
            {
                // The arguments here carry no items, unlike Infragistics, whose arguments expose
                // the selected items.
                ItemSelectionChanged(this, new ItemSelectionChangedEventArgs());
            }
        }
    }
}
