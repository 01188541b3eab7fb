// Stand-in for DevExpress XtraGrid base views (not served): built on the Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates the XtraGrid ColumnView on a virtual-mode DataGridView. The view keeps the filtered
    /// and sorted list of source objects, and the grid asks it for each cell's display text. Row
    /// handles are plain positions in that list, so no group rows are built and RowCount equals
    /// DataRowCount.
    /// </summary>
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        /// <summary>
        /// Always false here, because this view builds no group rows; DevExpress gives true when
        /// the text is for a group row.
        /// </summary>
        public bool IsForGroupRow => false;
    }

    public class ColumnViewOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; }
        public Grid.GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public DefaultBoolean AllowFindInExpandedDetails { get; set; }
        public FindPanelBehavior Behavior { get; set; }
        public FindMode FindMode { get; set; }
        public Grid.GridFindPanelLocation FindPanelLocation { get; set; }
        public bool HighlightFindResults { get; set; } = true;
        public bool SearchInPreview { get; set; }
    }

    public class ColumnViewOptionsFilter { public ColumnFilterPopupMode ColumnFilterPopupMode { get; set; } }
    public class ViewPrintOptionsBase { public bool ShowPrintExportProgress { get; set; } = true; }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public event KeyEventHandler KeyDown;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        internal abstract Control ViewControl { get; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        internal void OnKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void OnClick(EventArgs e) => Click?.Invoke(this, e);
        internal void OnDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
    }

    /// <summary>
    /// Shows the rows of the grid's data source in a virtual-mode DataGridView: one column per visible
    /// GridColumn in VisibleIndex order, cells as display text, sorting by header click, a find panel
    /// and a footer with the column summaries. Row handles are the positions of the shown rows.
    /// </summary>
    public class ColumnView : BaseView
    {
        internal readonly ViewGrid Grid;
        readonly Panel host = new Panel();
        readonly FlowLayoutPanel findPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false, Visible = false };
        readonly TextBox findBox = new TextBox { Width = 260, Margin = new Padding(4, 5, 4, 3) };
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        IList list;
        List<object> rows = new List<object>();
        Type itemType;
        HashSet<object> matches;
        GridColumn sortColumn;
        bool sortDescending, loading, initializing, columnsDirty = true;
        int focused = GridControl.InvalidRowHandle;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            Grid = new ViewGrid(this);
            Grid.CellValueNeeded += (s, e) => e.Value = CellValue(e.RowIndex, Grid.Columns[e.ColumnIndex]);
            Grid.CellValuePushed += (s, e) => SetRowCellValue(e.RowIndex, ColumnOf(e.ColumnIndex), e.Value);
            Grid.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < rows.Count) StyleCell(e.RowIndex, ColumnOf(e.ColumnIndex), e.CellStyle); };
            Grid.CurrentCellChanged += (s, e) => { if (!loading && (Grid.CurrentCell != null || rows.Count == 0)) SetFocused(Grid.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle); };
            Grid.SelectionChanged += (s, e) => { if (!loading && OptionsSelection.MultiSelect) OnSelectionChanged(); };
            Grid.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) SortBy(ColumnOf(e.ColumnIndex)); };
            Grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) OnRowClick(e.RowIndex, e); };
            Grid.CellMouseDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnDoubleClick(e); };
            Grid.Click += (s, e) => OnClick(e);
            Grid.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled && e.Control && e.KeyCode == Keys.F) ShowFindPanel(); };
            Grid.KeyPress += (s, e) => IncrementalSearch(e);
            Grid.ColumnWidthChanged += (s, e) => Footer.Invalidate();
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Footer.Paint += PaintFooter;
            findBox.TextChanged += (s, e) => { if (OptionsFind.FindMode != FindMode.FindClick) ApplyFind(); };
            findBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; ApplyFind(); Grid.Focus(); }
                else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; HideFindPanel(); }
            };
            var findButton = new Button { AutoSize = true, Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlFindButton) };
            var clearButton = new Button { AutoSize = true, Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlClearButton) };
            findButton.Click += (s, e) => ApplyFind();
            clearButton.Click += (s, e) => findBox.Text = "";
            findPanel.Controls.AddRange(new Control[] { findBox, findButton, clearButton });
            host.Controls.Add(Grid);
            host.Controls.Add(Footer);
            host.Controls.Add(findPanel);
            host.HandleCreated += (s, e) => { ApplyOptions(); if (columnsDirty) ShowRows(GetFocusedRow()); };
        }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler<SubstituteFilterEventArgs> SubstituteFilter;
        internal override Control ViewControl => host;
        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        public bool IsEditable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                if (value < 0 || value >= rows.Count || Grid.ColumnCount == 0) { SetFocused(GridControl.InvalidRowHandle); return; }
                Select(value);
                SetFocused(value);
            }
        }

        public GridColumn FocusedColumn
        {
            get => Grid.CurrentCell == null ? Columns.FirstOrDefault(c => c.Visible) : ColumnOf(Grid.CurrentCell.ColumnIndex);
            set { var dc = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value); if (dc != null && focused >= 0) Grid.CurrentCell = Grid[dc.Index, focused]; }
        }

        public override void BeginInit() => initializing = true;
        public override void EndInit() { initializing = false; LoadData(); }

        #region Rows and values

        bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focused);
        public int GetRowHandle(int dataSourceIndex) => list != null && dataSourceIndex >= 0 && dataSourceIndex < list.Count ? rows.IndexOf(list[dataSourceIndex]) : GridControl.InvalidRowHandle;
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => IsValidRowHandle(rowHandle) ? FieldValue(rows[rowHandle], fieldName) : null;

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);

        /// <summary>Writes the value (text is converted to the property's type) into the row object and repaints.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            var parts = column.FieldName.Split('.');
            object owner = rows[rowHandle];
            for (int i = 0; i < parts.Length - 1 && owner != null; i++) owner = TypeDescriptor.GetProperties(owner)[parts[i]]?.GetValue(owner);
            var pd = owner == null ? null : TypeDescriptor.GetProperties(owner)[parts[parts.Length - 1]];
            if (pd == null || pd.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (value is string s && type != typeof(string))
                value = s.Trim().Length == 0 ? null : TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, s.Trim());
            else if (value != null && !(value is DBNull) && !type.IsInstanceOfType(value)) value = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            if (value == null && owner is System.Data.DataRowView) value = DBNull.Value;
            pd.SetValue(owner, value);
            if (rowHandle < Grid.RowCount) Grid.InvalidateRow(rowHandle);
            Footer.Invalidate();
        }

        internal static object FieldValue(object row, string fieldName)
        {
            object current = row;
            foreach (var part in (fieldName ?? "").Split('.'))
            {
                if (current == null || current is DBNull) return null;
                var pd = TypeDescriptor.GetProperties(current)[part];
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current;
        }

        internal string DisplayText(object row, GridColumn column)
        {
            var value = FieldValue(row, column.FieldName);
            string text = string.IsNullOrEmpty(column.DisplayFormat.FormatString) && value is DateTime d ? d.ToString("d", CultureInfo.CurrentCulture)
                : column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, list?.IndexOf(row) ?? -1);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        object CellValue(int rowIndex, DataGridViewColumn dc)
        {
            if (rowIndex < 0 || rowIndex >= rows.Count || !(dc.Tag is GridColumn column)) return null;
            return dc is DataGridViewCheckBoxColumn ? (object)(FieldValue(rows[rowIndex], column.FieldName) is bool b && b) : DisplayText(rows[rowIndex], column);
        }

        GridColumn ColumnOf(int columnIndex) => columnIndex >= 0 && columnIndex < Grid.ColumnCount ? Grid.Columns[columnIndex].Tag as GridColumn : null;

        #endregion

        #region Selection

        public int[] GetSelectedRows()
        {
            var selected = Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderBy(i => i).ToArray();
            return selected.Length == 0 && focused >= 0 && OptionsSelection.MultiSelectMode != XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect ? new[] { focused } : selected;
        }

        public void SelectRow(int rowHandle) { if (rowHandle >= 0 && rowHandle < Grid.RowCount) Grid.Rows[rowHandle].Selected = true; }
        public void ClearSelection() => Grid.ClearSelection();

        void Select(int rowHandle)
        {
            bool was = loading;
            loading = true;
            try
            {
                KeepTicks(() => Grid.CurrentCell = Grid[Math.Max(Grid.CurrentCell?.ColumnIndex ?? 0, 0), rowHandle]);
                if (!OptionsSelection.MultiSelect) { Grid.ClearSelection(); Grid.Rows[rowHandle].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { loading = was; }
        }

        /// <summary>The DataGridView selects the row it makes current; with check-box selection that ticks no row, so the ticked rows stay as they were.</summary>
        void KeepTicks(Action action)
        {
            if (OptionsSelection.MultiSelectMode != XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect) { action(); return; }
            var ticked = GetSelectedRows();
            action();
            Grid.ClearSelection();
            foreach (var r in ticked.Where(r => r < Grid.RowCount)) Grid.Rows[r].Selected = true;
        }

        void SetFocused(int rowHandle)
        {
            if (rowHandle == focused) return;
            int previous = focused;
            focused = rowHandle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
            if (!OptionsSelection.MultiSelect) OnSelectionChanged();
        }

        /// <summary>
        /// Every change is reported as Refresh with InvalidRowHandle; DevExpress also reports Add
        /// and Remove with the handle of the row that changed.
        /// </summary>
        void OnSelectionChanged() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));

        #endregion

        #region Data

        public void RefreshData() => LoadData();
        public void BestFitColumns() { if (Grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }

        /// <summary>Makes one visible column for each property of the listed objects.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            var props = ItemProperties();
            if (props == null) return;
            foreach (PropertyDescriptor pd in props)
                if (pd.IsBrowsable) Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = Columns.Count });
        }

        PropertyDescriptorCollection ItemProperties()
        {
            if (list == null) return null;
            var props = ListBindingHelper.GetListItemProperties(list);
            return props.Count == 0 && list != null && list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : props;
        }

        internal void OnColumnsChanged()
        {
            columnsDirty = true;
            if (!initializing && host.IsHandleCreated) ShowRows(GetFocusedRow());
        }

        /// <summary>Reads the grid's data source again and shows its rows, keeping the focused row where it can.</summary>
        internal void LoadData()
        {
            if (initializing || GridControl == null) return;
            var keep = GetFocusedRow();
            if (list is IBindingList old) old.ListChanged -= SourceChanged;
            var source = GridControl.DataSource == null ? null : ListBindingHelper.GetList(GridControl.DataSource);
            list = source as IList ?? (source is IEnumerable e ? e.Cast<object>().ToList() : null);
            var type = list == null ? null : ListBindingHelper.GetListItemType(list);
            if (type != itemType) { itemType = type; columnsDirty = true; }
            if (list is IBindingList bl) bl.ListChanged += SourceChanged;
            if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            ApplyOptions();
            Filter();
            ShowRows(keep);
        }

        void SourceChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Grid.Invalidate(); Footer.Invalidate(); }
            else { var keep = GetFocusedRow(); Filter(); ShowRows(keep); }
        }

        void Filter()
        {
            var all = list?.Cast<object>().ToList() ?? new List<object>();
            var criteria = FindCriteria();
            if (!ReferenceEquals(criteria, null) && SubstituteFilter != null)
            {
                var e = new SubstituteFilterEventArgs(criteria);
                SubstituteFilter(this, e);
                criteria = e.Filter;
            }
            Func<object, bool> fit = o => ReferenceEquals(criteria, null) || criteria.Fit(f => { var c = Columns[f]; return c == null ? FieldValue(o, f) : DisplayText(o, c); });
            bool search = OptionsFind.Behavior == FindPanelBehavior.Search;
            matches = search && !ReferenceEquals(criteria, null) ? new HashSet<object>(all.Where(fit)) : null;
            IEnumerable<object> shown = search ? all : all.Where(fit);
            if (sortColumn != null)
            {
                var field = sortColumn.FieldName;
                shown = sortDescending ? shown.OrderByDescending(o => FieldValue(o, field), ValueComparer.Instance) : shown.OrderBy(o => FieldValue(o, field), ValueComparer.Instance);
            }
            rows = shown.ToList();
        }

        /// <summary>Each word of the find text must appear in the display text of some visible column.</summary>
        CriteriaOperator FindCriteria()
        {
            var words = findBox.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var columns = Columns.Where(c => c.Visible).ToList();
            if (words.Length == 0 || columns.Count == 0) return null;
            return new GroupOperator(GroupOperatorType.And, words.Select(w => (CriteriaOperator)new GroupOperator(GroupOperatorType.Or,
                columns.Select(c => (CriteriaOperator)new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(c.FieldName), new OperandValue(w))).ToArray())).ToArray());
        }

        void ApplyFind()
        {
            var keep = GetFocusedRow();
            Filter();
            ShowRows(matches?.FirstOrDefault() ?? keep);
            if (matches != null && matches.Count > 0) FocusedRowHandle = rows.FindIndex(matches.Contains);
        }

        void ShowFindPanel() { findPanel.Visible = true; findBox.Focus(); }
        void HideFindPanel() { findBox.Text = ""; findPanel.Visible = FindPanelShown; Grid.Focus(); }
        protected virtual bool FindPanelShown => false;
        protected virtual bool FooterShown => false;
        protected virtual bool AutoWidth => true;

        string typed = "";
        DateTime typedAt;

        /// <summary>Typing on a read-only grid moves the focus to the next row whose text in the focused column starts with what was typed.</summary>
        void IncrementalSearch(KeyPressEventArgs e)
        {
            var column = FocusedColumn;
            if (!OptionsBehavior.AllowIncrementalSearch || IsEditable || char.IsControl(e.KeyChar) || column == null || rows.Count == 0) return;
            typed = (DateTime.Now - typedAt).TotalSeconds < 1.5 ? typed + e.KeyChar : e.KeyChar.ToString();
            typedAt = DateTime.Now;
            for (int i = 0, start = Math.Max(focused, 0); i < rows.Count; i++)
            {
                int row = (start + i) % rows.Count;
                if (!DisplayText(rows[row], column).StartsWith(typed, StringComparison.CurrentCultureIgnoreCase)) continue;
                FocusedRowHandle = row;
                break;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Only one column is sorted at a time. A click on another column replaces the sort, and
        /// repeated clicks on the same column only toggle its direction, so the sort can't be
        /// cleared from the header. In DevExpress, Shift-click adds a column to the sort and
        /// Ctrl-click clears it.
        /// </summary>
        void SortBy(GridColumn column)
        {
            if (column == null || !AllowSort) return;
            sortDescending = column == sortColumn && !sortDescending;
            sortColumn = column;
            var keep = GetFocusedRow();
            Filter();
            foreach (DataGridViewColumn dc in Grid.Columns)
                dc.HeaderCell.SortGlyphDirection = dc.Tag != column ? SortOrder.None : sortDescending ? SortOrder.Descending : SortOrder.Ascending;
            ShowRows(keep);
        }

        protected virtual bool AllowSort => true;

        /// <summary>Puts the options on the DataGridView: editing, selection mode, find panel and footer.</summary>
        internal virtual void ApplyOptions()
        {
            Grid.ReadOnly = !IsEditable;
            bool multi = OptionsSelection.MultiSelect;
            Grid.MultiSelect = multi;
            Grid.SelectionMode = multi && OptionsSelection.MultiSelectMode == XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            Grid.AutoSizeColumnsMode = AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            findPanel.Visible = findPanel.Visible && findBox.Text.Length > 0 || FindPanelShown;
            Footer.Visible = FooterShown;
        }

        void ShowRows(object keep)
        {
            if (initializing) return;
            bool was = loading;
            loading = true;
            try
            {
                if (columnsDirty) BuildColumns();
                int count = Grid.ColumnCount == 0 ? 0 : rows.Count;
                if (Grid.RowCount != count) KeepTicks(() => Grid.RowCount = count);
                Grid.Invalidate();
                Footer.Invalidate();
                int index = keep == null ? -1 : rows.IndexOf(keep);
                if (index < 0 && count > 0) index = Math.Min(Math.Max(focused, 0), count - 1);
                if (index >= 0 && count > 0) Select(index);
                loading = was;
                SetFocused(count > 0 ? index : GridControl.InvalidRowHandle);
            }
            finally { loading = was; }
        }

        void BuildColumns()
        {
            columnsDirty = false;
            var props = ItemProperties();
            Grid.Columns.Clear();
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var pd = Describe(props, c.FieldName);
                var type = pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                DataGridViewColumn dc = type == typeof(bool) || c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = c.FieldName + "#" + c.GetHashCode();
                dc.Tag = c;
                dc.HeaderText = c.Caption;
                dc.ToolTipText = c.ToolTip;
                dc.MinimumWidth = Math.Max(c.MinWidth, 5);
                dc.Width = Math.Max(c.Width, dc.MinimumWidth);
                dc.FillWeight = Math.Max(1, Math.Min(c.Width, 1000));
                if (AutoWidth && c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.ReadOnly = c.OptionsColumn.ReadOnly || pd == null || pd.IsReadOnly;
                dc.DefaultCellStyle = CellStyle(c.AppearanceCell);
                dc.HeaderCell.Style = CellStyle(c.AppearanceHeader);
                if (c == sortColumn) dc.HeaderCell.SortGlyphDirection = sortDescending ? SortOrder.Descending : SortOrder.Ascending;
                Grid.Columns.Add(dc);
            }
        }

        static PropertyDescriptor Describe(PropertyDescriptorCollection props, string path)
        {
            PropertyDescriptor pd = null;
            foreach (var part in path.Split('.'))
            {
                pd = (pd == null ? props : TypeDescriptor.GetProperties(pd.PropertyType))?[part];
                if (pd == null) return null;
            }
            return pd;
        }

        internal static DataGridViewCellStyle CellStyle(AppearanceObject a)
        {
            var style = new DataGridViewCellStyle();
            if (a.Options.UseTextOptions)
                style.Alignment = a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            Apply(a, style);
            return style;
        }

        internal static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) style.Font = a.Font;
        }

        /// <summary>Hook for the cell colours of a row; the base marks rows found by a find-panel search.</summary>
        internal virtual void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            // A found row is shown by tinting the whole cell background; DevExpress highlights the
            // matched text inside the cell.
            if (matches != null && OptionsFind.HighlightFindResults && matches.Contains(rows[rowHandle])) style.BackColor = Color.LightGoldenrodYellow;
        }

        internal virtual void OnRowClick(int rowHandle, MouseEventArgs e) { }

        void PaintFooter(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn dc in Grid.Columns)
            {
                var column = (GridColumn)dc.Tag;
                if (column.Summary.Count == 0) continue;
                var rect = Grid.GetColumnDisplayRectangle(dc.Index, false);
                if (rect.Width == 0) continue;
                var text = string.Join(" ", column.Summary.Select(s => s.Compute(rows.Select(r => FieldValue(r, string.IsNullOrEmpty(s.FieldName) ? column.FieldName : s.FieldName)).ToList())));
                TextRenderer.DrawText(e.Graphics, text, Grid.Font, new Rectangle(rect.X, 0, rect.Width - 2, Footer.Height), Footer.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>Header captions and display texts of the shown rows, for the exports.</summary>
        internal void Snapshot(out GridColumn[] columns, out List<string[]> texts)
        {
            var shown = Grid.Columns.Cast<DataGridViewColumn>().Select(c => (GridColumn)c.Tag).ToArray();
            if (shown.Length == 0 && columnsDirty) shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();
            columns = shown;
            texts = rows.Select(r => shown.Select(c => DisplayText(r, c)).ToArray()).ToList();
        }

        #endregion

        sealed class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object x, object y)
            {
                bool nx = x == null || x is DBNull, ny = y == null || y is DBNull;
                if (nx || ny) return nx == ny ? 0 : nx ? -1 : 1;
                if (x.GetType() == y.GetType() && x is IComparable c) return c.CompareTo(y);
                return string.Compare(Convert.ToString(x, CultureInfo.CurrentCulture), Convert.ToString(y, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            }
        }
    }

    /// <summary>The DataGridView of a view: Enter and Escape reach the view's KeyDown before the grid acts on them.</summary>
    internal sealed class ViewGrid : DataGridView
    {
        readonly ColumnView view;
        internal ViewGrid(ColumnView view)
        {
            this.view = view;
            Dock = DockStyle.Fill;
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            StandardTab = true;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            var key = keyData & Keys.KeyCode;
            if ((key == Keys.Enter || key == Keys.Escape) && !IsCurrentCellInEditMode)
            {
                var e = new KeyEventArgs(keyData);
                view.OnKeyDown(e);
                if (e.Handled) return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
