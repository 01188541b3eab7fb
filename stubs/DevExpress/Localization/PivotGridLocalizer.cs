// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraPivotGrid.Localization
{
    /// <summary>
    /// The stub enum holds only a part of the ids in the DevExpress enum of the same name, so a
    /// member the library has may not compile here.
    /// </summary>
    public enum PivotGridStringId
    {
        AllValue, Ascending, AverageCellFormatString, BlankLine, ChangeDirectionDown, ChangeDirectionNoChange, ChangeDirectionUp,
        CollapseValue, ColumnGrandTotal, ColumnHeaderArea, CountCellFormatString, CustomCellFormatString, CustomizationFormHiddenFields,
        CustomizationFormLayoutGroupText, CustomizationFormMessage, CustomizationFormSectionsCaption, CustomizationFormSectionsCaptionNew,
        CustomizationFormText, DataArea, DataCaption, DataHeaderArea, Descending, EmptyArea, EmptyColumnArea, EmptyDragAndDropColumnArea,
        EmptyDragAndDropDataArea, EmptyDragAndDropFilterArea, EmptyDragAndDropRowArea, Error, ExceptionShowDetailsMultiSelect,
        ExpandValue, FieldHeaderArea, FieldMenuDropTo, FilterArea, FilterFromString, FilterHeaderArea, FilterListDisplayBlanks,
        FilterListInvert, FilterToString, FilteredValueFilterText, FormSizeGrip, Hide, LayoutPanelCaption, LayoutPanelFillBtnAbove,
        LayoutPanelFillBtnBelow, LayoutPanelFillBtnPanel, LayoutPanelFillBtnStack, LayoutPanelFillBtnTile, MagRibbonFillTextPanel,
        MagRibbonFillTextStack, MagRibbonFillTextTile, MaxCellFormatString, MenuCmdClearSelection, MenuCmdCollapse, MenuCmdCollapseAll,
        MenuCmdExpand, MenuCmdExpandAll, MenuCmdFieldOrder, MenuCmdHideField, MenuCmdHideFieldList, MenuCmdHideQueryPreFilter,
        MenuCmdMoveToBegin, MenuCmdMoveToEnd, MenuCmdMoveToLeft, MenuCmdMoveToRight, MenuCmdOLAPRefreshField, MenuCmdQueryMdxFilter,
        MenuCmdQueryPreFilter, MenuCmdShowExpression, MenuCmdShowFieldList, MenuCmdShowQueryPreFilter, MenuCmdSortAscending,
        MenuCmdSortByColumnFormatString, MenuCmdSortByRowFormatString, MenuCmdSortDescending, MinCellFormatString, NoValueFilterText,
        OLAPDelayAfterLayoutUpdateCaption, OLAPRefreshChangesButton, PrintDesignerAppearanceTabTitle, PrintDesignerCancel,
        PrintDesignerCaption, PrintDesignerCustomizeCells, PrintDesignerCustomizeColumnHeaders, PrintDesignerCustomizeDataHeaders,
        PrintDesignerCustomizeFieldValues, PrintDesignerCustomizeFilterHeaders, PrintDesignerCustomizeHeaders,
        PrintDesignerCustomizeRowHeaders, PrintDesignerEachPageOnSeparatedPage, PrintDesignerHRuleType,
        PrintDesignerMergeColumnFieldValues, PrintDesignerMergeRowFieldValues, PrintDesignerOk, PrintDesignerOptionsBehaviorTabTitle,
        PrintDesignerOptionsPageTabTitle, PrintDesignerPrintFilterHeadersOnEveryPage, PrintDesignerPrintUsingPrintAppearances,
        PrintDesignerVRuleType, QueryPreFilterCaption, RowArea, RowHeaderArea, SearchCaption, StdDevCellFormatString,
        StdDevPCellFormatString, StringOther, SumCellFormatString, SummaryAverage, SummaryBad, SummaryBest, SummaryCount, SummaryCustom,
        SummaryMax, SummaryMin, SummaryNeutral, SummaryStdDev, SummaryStdDevPop, SummarySum, SummaryVar, SummaryVarPop, Total,
        TotalFormatString, VarCellFormatString, VarPCellFormatString
    }
    public class PivotGridLocalizer : DevExpress.Utils.Localization.XtraLocalizer<PivotGridStringId>
    {
        /// <summary>
        /// The stub types this property as PivotGridLocalizer, so a replacement must derive from
        /// it; DevExpress types it as XtraLocalizer&lt;PivotGridStringId&gt;.
        /// </summary>
        public static PivotGridLocalizer Active { get; set; } = new PivotGridLocalizer();
    }
}
