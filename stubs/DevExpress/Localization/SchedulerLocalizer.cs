// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraScheduler.Localization
{
    /// <summary>
    /// The stub enum holds only a part of the ids in the DevExpress enum of the same name, so a
    /// member the library has may not compile here.
    /// </summary>
    public enum SchedulerStringId
    {
        CmdBusyTimeAs, CmdChangePeriodicity, CmdChangeViewTo, CmdCustomizeTimeScale, CmdDeleteAppointment, CmdDeleteRecurringAppointment,
        CmdFreeTimeAs, CmdGantt, CmdGotoDate, CmdGotoNextAppointment, CmdGotoPreviousAppointment, CmdGotoSelectedDate, CmdGotoToday,
        CmdGroupByDate, CmdGroupByNone, CmdGroupByResource, CmdLabels, CmdMarkAppointmentAs, CmdMarkAs, CmdOpenAppointment,
        CmdOutOfWorkTimeAs, CmdReportTo, CmdResetView, CmdScrollToCurrentTime, CmdTentativeTimeAs, CmdTimeAsAndLabels,
        CmdTimeScale10Minutes, CmdTimeScale15Minutes, CmdTimeScale20Minutes, CmdTimeScale30Minutes, CmdTimeScale5Minutes,
        CmdTimeScale60Minutes, CmdTimeScale6Minutes, CmdTimeScaleCaptions, CmdTimeScaleDay, CmdTimeScaleHour, CmdTimeScaleMonth,
        CmdTimeScaleQuarter, CmdTimeScaleWeek, CmdTimeScaleYear, CmdTimeScales, CmdViewAgendaCaption, CmdViewDayCaption,
        CmdViewFullWeekCaption, CmdViewMonthCaption, CmdViewMonthYearCaption, CmdViewTimeLineCaption, CmdViewWeekCaption,
        CmdViewWorkWeekCaption, CmdViewYearCaption, CmdWorkingElsewhereTimeAs, DefaultLabelAnniversary, DefaultLabelBirthday,
        DefaultLabelBusiness, DefaultLabelImportant, DefaultLabelMustAttend, DefaultLabelNeedsPreparation, DefaultLabelNone,
        DefaultLabelPersonal, DefaultLabelPhoneCall, DefaultLabelTravelRequired, DefaultLabelVacation, DefaultShowTimeAsNone,
        DefaultStatusBusy, DefaultStatusFree, DefaultStatusOutOfWork, DefaultStatusTentative, DefaultStatusWorkingElsewhere,
        DefaultStyleNameForBlackAndWhite, DefaultStyleNameForColor, DefaultStyleNameForDaily, DefaultStyleNameForDetails,
        DefaultStyleNameForGrayScale, DefaultStyleNameForMemo, DefaultStyleNameForMonthly, DefaultStyleNameForTriFold,
        DefaultStyleNameForWeekly, DefaultTimeScaleNameFor10Minutes, DefaultTimeScaleNameFor15Minutes, DefaultTimeScaleNameFor20Minutes,
        DefaultTimeScaleNameFor30Minutes, DefaultTimeScaleNameFor5Minutes, DefaultTimeScaleNameFor60Minutes,
        DefaultTimeScaleNameFor6Minutes, DefaultTimeScaleNameForAnnualView, DefaultTimeScaleNameForDays, DefaultTimeScaleNameForHours,
        DefaultTimeScaleNameForMinutes, DefaultTimeScaleNameForMonths, DefaultTimeScaleNameForWeeks, DefaultTimeScaleNameForYears,
        DefaultTimeScaleNameFordayViewForAgenda, DefaultTimeScaleNameFordayViewForDays, DefaultTimeScaleNameFordayViewForFourWeeks,
        DefaultTimeScaleNameFordayViewForGantt, DefaultTimeScaleNameFordayViewForHours, DefaultTimeScaleNameFordayViewForMonths,
        DefaultTimeScaleNameFordayViewForTimeRuler, DefaultTimeScaleNameFordayViewForWeeks, DefaultViewNameForAnnualView,
        DefaultViewNameFordayView, DefaultViewNameFordayViewForAgenda, DefaultViewNameFordayViewForFourMonths,
        DefaultViewNameFordayViewForFourWeeks, DefaultViewNameFordayViewForGantt, DefaultViewNameFordayViewForSelectedResources,
        DefaultViewNameFordayViewForThreeMonths, DefaultViewNameFordayViewForTimeRuler, LabelAnniversary, LabelBirthday, LabelBusiness,
        LabelImportant, LabelMustAttend, LabelNeedsPreparation, LabelNone, LabelPersonal, LabelPhoneCall, LabelTravelRequired,
        LabelVacation
    }
    public class SchedulerLocalizer : DevExpress.Utils.Localization.XtraLocalizer<SchedulerStringId>
    {
        /// <summary>
        /// The stub types this property as SchedulerLocalizer, so a replacement must derive from
        /// it; DevExpress types it as XtraLocalizer&lt;SchedulerStringId&gt;.
        /// </summary>
        public static SchedulerLocalizer Active { get; set; } = new SchedulerLocalizer();
    }
}
