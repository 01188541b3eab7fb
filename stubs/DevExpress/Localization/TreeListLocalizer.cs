// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraTreeList.Localization
{
    /// <summary>
    /// The stub enum holds far fewer ids than the DevExpress enum of the same name.
    /// </summary>
    public enum TreeListStringId
    {
        CustomizationFormText, FindControl_SearchText, MenuColumnBestFit, MenuColumnBestFitColumns, MenuColumnColumnList,
        MenuColumnCustomization, MenuColumnSortAscending, MenuColumnSortDescending, MenuFooterAllNodes, MenuFooterAverage,
        MenuFooterAverageFormat, MenuFooterCount, MenuFooterCustomFormat, MenuFooterMax, MenuFooterMaxFormat, MenuFooterMin,
        MenuFooterMinFormat, MenuFooterNone, MenuFooterSum, MenuFooterSumFormat, MessageInvalidValueText, MultiSelectMethodNotSupported,
        TreeListPrintOptionsFormTitle, TreeListPrintOptionsGroupText
    }
    public class TreeListLocalizer : DevExpress.Utils.Localization.XtraLocalizer<TreeListStringId>
    {
        public static TreeListLocalizer Active { get; set; } = new TreeListLocalizer();
    }
}
