// Stand-in for DevExpress XtraGrid control, columns and summaries (not served): built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its DataSource through its main view, a grid of rows and columns.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;
        object dataSource;
        BaseView mainView;

        public GridControl() { Size = new System.Drawing.Size(400, 200); }

        public object DataSource { get => dataSource; set { dataSource = value; (mainView as ColumnView)?.LoadData(); } }
        public BaseView DefaultView => MainView;
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView != null) Controls.Remove(mainView.ViewControl);
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                value.ViewControl.Dock = DockStyle.Fill;
                Controls.Add(value.ViewControl);
                (value as ColumnView)?.LoadData();
            }
        }

        public void RefreshDataSource() => (mainView as ColumnView)?.LoadData();
        /// <summary>
        /// BeginInit does nothing in this stub, so setting DataSource or MainView between BeginInit
        /// and EndInit still loads the data at once, and EndInit then loads it again; DevExpress
        /// holds back that work until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => (mainView as ColumnView)?.LoadData();
    }

    public class NavigatorButton
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    /// <summary>The record navigator settings; the stand-in grid is navigated with the keyboard and scroll bars.</summary>
    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public bool ShowToolTips { get; set; }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object SummaryValue { get; internal set; }

        /// <summary>Works out the summary over the given values and gives its text.</summary>
        internal string Compute(IList<object> values)
        {
            // Only values that Convert.ToDecimal accepts reach Sum, Average, Min and Max, so a Min
            // or Max over a date or text column ends up null in this stub, while DevExpress
            // computes Min and Max over any comparable values, dates included.
            var numbers = values.Where(v => v != null && !(v is DBNull)).Select(v => { try { return (decimal?)Convert.ToDecimal(v); } catch { return null; } })
                .Where(d => d.HasValue).Select(d => d.Value).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: SummaryValue = values.Count; break;
                case SummaryItemType.Sum: SummaryValue = numbers.Sum(); break;
                case SummaryItemType.Average: SummaryValue = numbers.Count == 0 ? 0m : numbers.Average(); break;
                case SummaryItemType.Min: SummaryValue = numbers.Count == 0 ? (object)null : numbers.Min(); break;
                case SummaryItemType.Max: SummaryValue = numbers.Count == 0 ? (object)null : numbers.Max(); break;
                default: return "";
            }
            var format = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            return string.Format(CultureInfo.CurrentCulture, format, SummaryValue);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem { }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public GridSummaryItem Add(SummaryItemType summaryType, string fieldName)
        {
            // This stub always creates a GridGroupSummaryItem, even when the call is made on a
            // column's Summary collection, where DevExpress creates a GridColumnSummaryItem.
            var item = new GridGroupSummaryItem { SummaryType = summaryType, FieldName = fieldName };
            Add(item);
            return item;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterPopupMode { Default, Classic, Excel, DateSmart, DateAlt }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter { public ColumnFilterPopupMode ColumnFilterPopupMode { get; set; } }

    public class GridColumn : Component
    {
        string caption, fieldName = "";
        int visibleIndex = -1, width = 75;

        public GridColumn() { AppearanceCell.Changed += (s, e) => Changed(); AppearanceHeader.Changed += (s, e) => Changed(); }
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? Regex.Replace(fieldName, "(?<=[a-z])(?=[A-Z])", " "); set { caption = value; Changed(); } }
        public string ToolTip { get; set; }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnView View { get; internal set; }

        public bool Visible
        {
            get => visibleIndex >= 0;
            set { if (value != Visible) visibleIndex = value ? (View?.Columns.Max(c => c.visibleIndex) + 1 ?? 1000) : -1; Changed(); }
        }

        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value < 0 ? -1 : value; Changed(); } }

        void Changed() => View?.OnColumnsChanged();
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName };
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var column = AddField(fieldName);
            if (caption != null) column.Caption = caption;
            column.Visible = true;
            return column;
        }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.OnColumnsChanged(); }
    }
}
