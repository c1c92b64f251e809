// Stand-in for the Infragistics Windows Forms suite: the grid combo, a drop-down list of the rows of a
// data table, shown by one column and valued by another.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle
    {
        DropDown,
        DropDownList
    }

    public enum AutoFitStyle
    {
        None,
        ResizeAllColumns
    }

    public enum CellClickAction
    {
        Default,
        RowSelect
    }

    public enum HeaderClickAction
    {
        Default,
        SortMulti
    }

    public enum ScrollBounds
    {
        Default,
        ScrollToFill
    }

    public enum ScrollStyle
    {
        Default,
        Immediate
    }

    public enum ViewStyleBand
    {
        Default,
        OutlookGroupBy
    }

    public class UltraGridColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Header = new UltraGridColumnHeader();
        }

        public UltraGridColumnHeader Header { get; private set; }

        public bool Hidden { get; set; }

        public int Width { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Columns = new List<object>();
        }

        public bool ColHeadersVisible { get; set; }

        public List<object> Columns { get; private set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }

        public Appearance BandLabelAppearance { get; set; }

        public Appearance PromptAppearance { get; set; }

        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }

        public Appearance ActiveRowAppearance { get; set; }

        public Appearance CardAreaAppearance { get; set; }

        public Appearance CellAppearance { get; set; }

        public Appearance GroupByRowAppearance { get; set; }

        public Appearance HeaderAppearance { get; set; }

        public Appearance RowAppearance { get; set; }

        public Appearance TemplateAddRowAppearance { get; set; }

        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public int CellPadding { get; set; }

        public HeaderClickAction HeaderClickAction { get; set; }

        public HeaderStyle HeaderStyle { get; set; }

        public DefaultableBoolean RowSelectors { get; set; }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            BandsSerializer = new List<UltraGridBand>();
            GroupByBox = new GroupByBox();
            Override = new UltraGridOverride();
        }

        public Appearance Appearance { get; set; }

        public AutoFitStyle AutoFitStyle { get; set; }

        public List<UltraGridBand> BandsSerializer { get; private set; }

        public UIElementBorderStyle BorderStyle { get; set; }

        public DefaultableBoolean CaptionVisible { get; set; }

        public GroupByBox GroupByBox { get; private set; }

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public UltraGridOverride Override { get; private set; }

        public ScrollBounds ScrollBounds { get; set; }

        public ScrollStyle ScrollStyle { get; set; }

        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private DataTable _dataSource;

        public UltraCombo()
        {
            // This stub always keeps a fixed drop-down list and stores DropDownStyle without
            // applying it, unlike Infragistics, where DropDown lets the user type into the edit
            // portion.
            base.DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayLayout = new UltraGridLayout();
        }

        /// <summary>
        /// Raised when a row is chosen, by the user or by SelectedRow; Value is then that row's value.
        /// </summary>
        public event System.EventHandler ValueChanged;

        /// <summary>
        /// The table whose rows the list shows.
        /// </summary>
        public new DataTable DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Items.Clear();
                // With no null check, setting null throws here, unlike Infragistics, which accepts
                // null to clear the list; rows are copied once, so later changes to the table do
                // not show, unlike the data binding of Infragistics.
                foreach (DataRowView row in value.DefaultView)
                {
                    Items.Add(row);
                }
            }
        }

        public ObjectCollection Rows
        {
            get { return Items; }
        }

        public object SelectedRow
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        /// <summary>
        /// The ValueMember column of the chosen row, or null.
        /// </summary>
        public object Value
        {
            // Value is read-only in this stub, unlike Infragistics, where setting Value selects
            // the row whose value column matches.
            get { return SelectedItem == null ? null : ((DataRowView)SelectedItem)[ValueMember]; }
        }

        public string BindingColumnName { get; set; }

        public UIElementBorderStyle BorderStyle { get; set; }

        public UltraGridLayout DisplayLayout { get; private set; }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public new UltraComboStyle DropDownStyle { get; set; }

        public bool DropFullWidth { get; set; }

        public bool ShowColumnBrowser { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItem != null && ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
    }
}
