// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.Utils.Filtering.Internal
{
    /// <summary>
    /// The stub enum holds only a small part of the ids in the DevExpress enum of the same name, so
    /// a member the library has may not compile here.
    /// </summary>
    public enum FilterUIElementLocalizerStringId
    {
        After, AllDatesInPeriod, AllItems, April, August, Before, BeginsWith, Between, Blanks, BooleanEditPrompt, Bottom10Item,
        Bottom10Percent, ClearFilter, Close, Contains, CustomFilterCaption, CustomFilterMenuName, DateEditDayPart, DateEditMonthPart,
        DateEditPrompt, DateEditYearPart, DateFilterMenuName, DateFilters, DateUpDownEditNullText, December, DoesNotBeginWith,
        DoesNotContain, DoesNotEndWith, EndsWith, EnumFilterMenuName, EqualTo, February, GreaterThan, GreaterThanOrEqualTo, January, July,
        June, LabelType, LabelValue, LastMonth, LastQuarter, LastWeek, LastYear, LessThan, LessThanOrEqualTo, LookUpEditPrompt, March,
        May, NextMonth, NextQuarterYear, NextWeek, NextYear, NonBlanks, NotEqualTo, November, NumericFilterMenuName, NumericFilters,
        OctoberMonth, OperationRange, ParticularDateYear, QuarterYear1, QuarterYear2, QuarterYear3, QuarterYear4, SameDay, September,
        TextBlanks, TextEditNullText, TextFilterFindControlNullText, TextFilterMenuName, TextNonBlanks, ThisMonth, ThisQuarter, ThisWeek,
        ThisYear, Today, Tomorrow, Top10Item, Top10Items, Top10Percent, Top10Percents, ValueList, ValueList2, YearToDate, Yesterday
    }
    public class FilterUIElementLocalizer : DevExpress.Utils.Localization.XtraLocalizer<FilterUIElementLocalizerStringId>
    {
        public static FilterUIElementLocalizer Active { get; set; } = new FilterUIElementLocalizer();
    }
}
