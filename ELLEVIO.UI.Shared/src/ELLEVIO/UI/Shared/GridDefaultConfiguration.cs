/*
 * Holds process-wide default settings for DevExpress grid views, their find panels and column
 * filters as static properties that any code may read or overwrite. The static constructor fills
 * in the defaults before first access, so a value assigned at startup replaces the default for
 * every later reader in the process.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ELLEVIO.UI.Shared
{
    public static class GridDefaultConfiguration
    {

        public static bool GridControlAllowGroup { get; set; }

        public static bool GridControlEnableColumnMenu { get; set; }

        public static FindPanelBehavior GridControlFindBehavior { get; set; }
        
        public static FindMode GridControlFindMode { get; set; }

        public static GridFindPanelLocation GridControlFindPanelLocation { get; set; }

        public static ColumnFilterPopupMode GridControlFilterPopupMode { get; set; }

        public static bool GridControlHighlightFindResults { get; set; }

        public static bool GridControlHotTrackedRow { get; set; }

        public static bool GridControlShowAutoFilterRow { get; set; }

        public static bool GridControlShowGroupPanel { get; set; }

        public static bool GridControlSubstituteDefaultFilter { get; set; }

        public static bool GridControlAllowFindInExpandedDetails { get; set; }


        /// <summary>
        /// Grouping, the column menu, the auto filter row, the group panel and hot-tracked rows are
        /// all enabled. The find panel always shows, sits in the group panel, searches rather than
        /// filters, and highlights matches.
        /// </summary>
        static GridDefaultConfiguration()
        {
            GridControlAllowGroup = true;
            GridControlEnableColumnMenu = true;
            GridControlFindBehavior = FindPanelBehavior.Search;
            GridControlFindMode = FindMode.Always;
            GridControlFindPanelLocation = GridFindPanelLocation.GroupPanel;
            GridControlFilterPopupMode = ColumnFilterPopupMode.Classic;
            GridControlHighlightFindResults = true;
            GridControlHotTrackedRow = true;
            GridControlShowAutoFilterRow = true;
            GridControlShowGroupPanel = true;
            GridControlSubstituteDefaultFilter = true;
            GridControlAllowFindInExpandedDetails = true;
        }
    }
}
