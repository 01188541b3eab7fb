using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

/// <summary>
/// Extension methods for DevExpress.XtraGrid.GridControl
/// </summary>
public static class GridExtensions
{
    /// <summary>
    /// The focused row of the grid's main view, or null when there is none
    /// </summary>
    public static object GetSelectedDataRow(this GridControl grid)
    {
        return (grid.MainView as ColumnView)?.GetFocusedRow();
    }

    /// <summary>
    /// The focused row of the grid's main view as T, or null when there is none or it is another type
    /// </summary>
    public static T GetSelectedItem<T>(this GridControl grid) where T : class
    {
        return grid.GetSelectedDataRow() as T;
    }
}
