// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraGrid.Localization
{
    /// <summary>
    /// The stub enum holds only a part of the ids in the DevExpress enum of the same name, so a
    /// member the library has may not compile here.
    /// </summary>
    public enum GridStringId
    {
        CaptionFilter, CaptionRuleSortBy, CardViewNewCard, CardViewNewCardCaption, ColumnFilterPopupAll, ColumnFilterPopupBlanks,
        ColumnFilterPopupCustom, ColumnFilterPopupNonBlanks, CustomColumnFilterCaption, CustomizationForm, CustomizationFormBands,
        DateTimeGroupDateTimeIntervalStrings, DateTimeGroupIntervalDayFormat, DateTimeGroupIntervalMonthFormat, DateTimeGroupIntervalNone,
        DateTimeGroupIntervalNumericFormat, DateTimeGroupIntervalQuarterFormat, DateTimeGroupIntervalYearFormat,
        DialogDataControllerAttempFailed1, Error_CallServiceMessage, FilterBand, FilterClauseCancelBtn, FilterClauseCaption,
        FilterClauseClearFilterBtn, FilterClauseEmptyStringValue, FilterClauseEmptyValue, FilterClauseField, FilterClauseFormCaption,
        FilterClauseOkBtn, FilterClauseOperatorAnd, FilterClauseOperatorOr, FilterClauseTitle3, FindControlClearButton,
        FindControlDisplayModeToolTip, FindControlDisplayModeToolTipClose, FindControlFindButton, FindControlFindButtonToolTip,
        FindControlFindPreviousButtonToolTip, FindControlNewFilterToolTip, FindControlTextBoxNullValuePrompt, FindNotFound,
        GroupPanelColumnMenu_SortByGroup, GroupPanelDropAreaText, GroupPanelText, MenuBestFit, MenuBestFitAllColumns,
        MenuColumnClearFilter, MenuColumnClearSorting, MenuColumnClearSortingAll, MenuColumnClearSortingAllGroups,
        MenuColumnColumnCustomization, MenuColumnFilterEditor, MenuColumnGroup, MenuColumnGroupBox, MenuColumnHide,
        MenuColumnHideAutoFilter, MenuColumnShowAutoFilter, MenuColumnShowCustomizeFilterForm, MenuColumnSortAscending,
        MenuColumnSortDescending, MenuColumnUnGroup, MenuFooterAverage, MenuFooterAverageFormat, MenuFooterCount, MenuFooterCountFormat,
        MenuFooterCountFormatAll, MenuFooterCountGroupAllFormat, MenuFooterCountGroupFormat, MenuFooterCustomFormat, MenuFooterMax,
        MenuFooterMaxFormat, MenuFooterMin, MenuFooterMinFormat, MenuFooterNone, MenuFooterSum, MenuFooterSumFormat, MenuGroupClear,
        MenuGroupCollapseAll, MenuGroupExpandAll, MenuGroupPanelHide, MenuGroupPanelShow, MessageFilterValue, NewRowFooterInfo,
        PopupFilterApply, PopupFilterCancel, PopupFilterCaption, PopupFilterOk, PrintDesignerBandedViewTitle,
        PrintDesignerHeaderBandCaption, PrintDesignerLayoutViewTitle, PrintDesignerLayoutViewTooltip, PrintDesignerView
    }
    public class GridLocalizer : DevExpress.Utils.Localization.XtraLocalizer<GridStringId>
    {
        /// <summary>
        /// The stub types this property as GridLocalizer, so a replacement localizer must derive
        /// from GridLocalizer; DevExpress types it as XtraLocalizer&lt;GridStringId&gt;.
        /// </summary>
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
    }
}
