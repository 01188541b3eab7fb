// Stand-in for DevExpress XtraGrid grid and banded views (not served): built on the Windows Forms DataGridView.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridFindPanelLocation { Default, Panel, GroupPanel }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowBands { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsNavigation { public bool UseTabKey { get; set; } = true; }
    public class GridOptionsPrint : ViewPrintOptionsBase { }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue)
        { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }

    /// <summary>The row-and-column view: adds the grid options, footer summaries, cell styling events and exports.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl ownerGrid) { GridControl = ownerGrid; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int DetailHeight { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;

        protected override bool FindPanelShown => OptionsView.ShowGroupPanel && OptionsFind.FindPanelLocation == GridFindPanelLocation.GroupPanel;
        protected override bool FooterShown => OptionsView.ShowFooter;
        protected override bool AutoWidth => OptionsView.ColumnAutoWidth;
        protected override bool AllowSort => OptionsCustomization.AllowSort;

        /// <summary>Rows are not grouped by this stand-in, so there is nothing to expand or collapse.</summary>
        public void ExpandAllGroups() { }

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            Grid.StandardTab = !OptionsNavigation.UseTabKey;
        }

        internal override void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            base.StyleCell(rowHandle, column, style);
            if (RowCellStyle == null || column == null) return;
            // Handlers get a fresh AppearanceObject, so reading e.Appearance shows default values
            // rather than the cell's current appearance as it does in DevExpress; whatever the
            // handler sets is then passed to Apply for the DataGridView cell style.
            var appearance = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, appearance, GetRowCellValue(rowHandle, column)));
            Apply(appearance, style);
        }

        /// <summary>
        /// A Handled flag set by a handler is never read here, so the click goes on as usual; in
        /// DevExpress, setting Handled stops the view's own processing of the click.
        /// </summary>
        internal override void OnRowClick(int rowHandle, MouseEventArgs e) => RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));

        public void ExportToCsv(string filePath) => GridExport.Csv(this, filePath);
        public void ExportToText(string filePath) => GridExport.Text(this, filePath);
        public void ExportToHtml(string filePath) => GridExport.Html(this, filePath);
        public void ExportToRtf(string filePath) => GridExport.Rtf(this, filePath);
        public void ExportToXlsx(string filePath) => GridExport.Xlsx(this, filePath);
        public void ExportToPdf(string filePath) => GridExport.Pdf(this, filePath);
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    public class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
        public GridBand OwnerBand { get; internal set; }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        protected override void InsertItem(int index, BandedGridColumn item) { item.OwnerBand = band; base.InsertItem(index, item); }
    }

    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public GridBandColumnCollection Columns { get; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    /// <summary>A grid view whose columns belong to bands; the stand-in shows the columns of all bands side by side.</summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }

    public class AdvBandedGridView : BandedGridView { }
}
