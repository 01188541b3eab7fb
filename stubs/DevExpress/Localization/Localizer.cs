// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The stub enum holds only a part of the ids in the DevExpress enum of the same name, so a
    /// member the library has may not compile here.
    /// </summary>
    public enum StringId
    {
        Apply, CalcButtonBack, CalcButtonC, CalcButtonCE, CalcButtonMC, CalcButtonMR, CalcButtonMS, CalcButtonMx, CalcButtonSqrt,
        CalcError, Cancel, CaptionError, CheckChecked, CheckIndeterminate, CheckUnchecked, ColorTabCustom, ColorTabSystem, ColorTabWeb,
        ContainerAccessibleEditName, DataEmpty, DateEditClear, DateEditToday, FilterBuilderUnboundColumnFieldCaption, FilterClauseAnyOf,
        FilterClauseBeginsWith, FilterClauseBetween, FilterClauseBetweenAnd, FilterClauseContains, FilterClauseDoesNotContain,
        FilterClauseDoesNotEqual, FilterClauseEndsWith, FilterClauseEquals, FilterClauseGreater, FilterClauseGreaterOrEqual,
        FilterClauseIsInRange, FilterClauseIsNotInRange, FilterClauseIsNotNull, FilterClauseIsNotNullOrEmpty, FilterClauseIsNull,
        FilterClauseIsNullOrEmpty, FilterClauseLess, FilterClauseLessOrEqual, FilterClauseLike, FilterClauseNoneOf,
        FilterClauseNotBetween, FilterClauseNotLike, FilterCriteriaToStringBetween, FilterCriteriaToStringBinaryOperatorBitwiseAnd,
        FilterCriteriaToStringBinaryOperatorBitwiseOr, FilterCriteriaToStringBinaryOperatorBitwiseXor,
        FilterCriteriaToStringBinaryOperatorDivide, FilterCriteriaToStringBinaryOperatorEqual,
        FilterCriteriaToStringBinaryOperatorGreater, FilterCriteriaToStringBinaryOperatorGreaterOrEqual,
        FilterCriteriaToStringBinaryOperatorLess, FilterCriteriaToStringBinaryOperatorLessOrEqual,
        FilterCriteriaToStringBinaryOperatorLike, FilterCriteriaToStringBinaryOperatorMinus, FilterCriteriaToStringBinaryOperatorModulo,
        FilterCriteriaToStringBinaryOperatorMultiply, FilterCriteriaToStringBinaryOperatorNotEqual,
        FilterCriteriaToStringBinaryOperatorPlus, FilterCriteriaToStringFunctionContains, FilterCriteriaToStringFunctionCustom,
        FilterCriteriaToStringFunctionEndsWith, FilterCriteriaToStringFunctionGetMonth, FilterCriteriaToStringFunctionIif,
        FilterCriteriaToStringFunctionIsApril, FilterCriteriaToStringFunctionIsAugust, FilterCriteriaToStringFunctionIsDecember,
        FilterCriteriaToStringFunctionIsFebruary, FilterCriteriaToStringFunctionIsJanuary, FilterCriteriaToStringFunctionIsJuly,
        FilterCriteriaToStringFunctionIsJune, FilterCriteriaToStringFunctionIsLastMonth, FilterCriteriaToStringFunctionIsLastYear,
        FilterCriteriaToStringFunctionIsMarch, FilterCriteriaToStringFunctionIsMay, FilterCriteriaToStringFunctionIsNextMonth,
        FilterCriteriaToStringFunctionIsNextYear, FilterCriteriaToStringFunctionIsNovember, FilterCriteriaToStringFunctionIsNull,
        FilterCriteriaToStringFunctionIsNullOrEmpty, FilterCriteriaToStringFunctionIsOctober,
        FilterCriteriaToStringFunctionIsOutlookIntervalLastWeek, FilterCriteriaToStringFunctionIsOutlookIntervalNextWeek,
        FilterCriteriaToStringFunctionIsOutlookIntervalToday, FilterCriteriaToStringFunctionIsOutlookIntervalTomorrow,
        FilterCriteriaToStringFunctionIsOutlookIntervalYesterday, FilterCriteriaToStringFunctionIsSameDay,
        FilterCriteriaToStringFunctionIsSeptember, FilterCriteriaToStringFunctionIsYearToDate, FilterCriteriaToStringFunctionLen,
        FilterCriteriaToStringFunctionLower, FilterCriteriaToStringFunctionNone, FilterCriteriaToStringFunctionStartsWith,
        FilterCriteriaToStringFunctionSubstring, FilterCriteriaToStringFunctionTrim, FilterCriteriaToStringFunctionUpper,
        FilterCriteriaToStringGroupOperatorAnd, FilterCriteriaToStringGroupOperatorOr, FilterCriteriaToStringIn,
        FilterCriteriaToStringIsNotNull, FilterCriteriaToStringNotLike, FilterCriteriaToStringUnaryOperatorBitwiseNot,
        FilterCriteriaToStringUnaryOperatorIsNull, FilterCriteriaToStringUnaryOperatorMinus, FilterCriteriaToStringUnaryOperatorNot,
        FilterCriteriaToStringUnaryOperatorPlus, FilterEmptyEnter, FilterEmptyValue, FilterGroupAnd, FilterGroupNotAnd, FilterGroupNotOr,
        FilterGroupOr, FilterMenuClearAll, FilterMenuConditionAdd, FilterMenuGroupAdd, FilterMenuRowRemove, FilterOutlookDateText,
        FilterToolTipElementAdd, FilterToolTipKeysAdd, FilterToolTipKeysRemove, FilterToolTipNodeAction, FilterToolTipNodeAdd,
        FilterToolTipNodeRemove, FilterToolTipValueType, ImagePopupEmpty, ImagePopupPicture, InvalidValueText, LookUpColumnDefaultName,
        LookUpEditValueIsNull, LookUpInvalidEditValueType, MaskBoxValidateError, NavigatorAppendButtonHint, NavigatorCancelEditButtonHint,
        NavigatorEditButtonHint, NavigatorEndEditButtonHint, NavigatorFirstButtonHint, NavigatorLastButtonHint, NavigatorNextButtonHint,
        NavigatorNextPageButtonHint, NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint, NavigatorRemoveButtonHint,
        NavigatorTextStringFormat, NotValidArrayLength, OK, PeriodEditorAutomaticFilterItemCaption,
        PeriodEditorThisMonthFilterItemCaption, PeriodEditorThisWeekFilterItemCaption, PeriodEditorThisYearFilterItemCaption,
        PictureEditMenuCopy, PictureEditMenuCut, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuPaste, PictureEditMenuSave,
        PictureEditOpenFileError, PictureEditOpenFileErrorCaption, PictureEditOpenFileFilter, PictureEditOpenFileTitle,
        PictureEditSaveFileTitle, PivotGridFilterAllReportString, ProgressCancel, ProgressCancelPending, ProgressCreateDocument,
        ProgressExport, ProgressLoadingData, ProgressPrint, SearchControlAnyField, SearchControlNullTextFormat, SplashFormLoading,
        SplashFormWaitCaption, TabHeaderButtonClose, TabHeaderButtonNext, TabHeaderButtonPrev, TabHeaderSelectorButton, TextEditMenuCopy,
        TextEditMenuCut, TextEditMenuDelete, TextEditMenuPaste, TextEditMenuSelectAll, TextEditMenuUndo, TokenEditDefaultNullText,
        UnknownPictureFormat, UpdatableWinMessageBoxCheckCaption, XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText,
        XtraMessageBoxIgnoreButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText,
        XtraMessageBoxYesButtonText
    }
    public class Localizer : DevExpress.Utils.Localization.XtraLocalizer<StringId>
    {
        /// <summary>
        /// The stub types this property as Localizer, so a replacement localizer must derive from
        /// Localizer; DevExpress types it as XtraLocalizer&lt;StringId&gt;.
        /// </summary>
        public static Localizer Active { get; set; } = new Localizer();
    }
}
