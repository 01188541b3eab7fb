/*
 * Supplies Portuguese display text for the DevExpress scheduler's built-in interface strings by
 * overriding the localizer's string lookup. GetLocalizedString maps each handled SchedulerStringId
 * to a fixed literal. Any id without a case falls through to the base localizer. When
 * LocalizerHelper.TraceActive is set, that unhandled id and its base text are first passed to
 * LocalizerHelper.WriteIdToTextFile together with the runtime type name. No state is kept between
 * calls, so results do not depend on call order.
 */
using DevExpress.XtraScheduler.Localization;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Enables you to translate built-in dictionary strings from English into another supported language. 
    /// To do this, override the SchedulerLocalizer.GetLocalizedString method.
    /// </summary>
    public class XtraSchedulerLocalizer : SchedulerLocalizer
    {
        /// <summary>
        /// Gets the value of the element in the current language that corresponds to the specified key.
        /// </summary>
        /// <param name="id">A SchedulerStringId enumeration value. For more information see XtraSchedulerStringId.</param>
        /// <returns>The value of the element corresponding to the specified key.</returns> 
        public override string GetLocalizedString(SchedulerStringId id)
        {
            // Each case returns at once, so the matching label alone decides the text. C# rejects
            // two case labels with the same value, so an id can be mapped only once, and changing
            // its text means editing its existing line rather than adding another.
            switch (id)
            {
                // Appointment label names; for example LabelVacation yields "Férias" straight from
                // here, without consulting the base localizer.
                case SchedulerStringId.LabelNone: return "Nenhum";
                case SchedulerStringId.LabelImportant: return "Importante";
                case SchedulerStringId.LabelBusiness: return "Negócio";
                case SchedulerStringId.LabelPersonal: return "Pessoal";
                case SchedulerStringId.LabelVacation: return "Férias";
                case SchedulerStringId.LabelMustAttend: return "Precisa de atenção";
                case SchedulerStringId.LabelTravelRequired: return "Fora do escritório";
                case SchedulerStringId.LabelNeedsPreparation: return "Requer preparação";
                case SchedulerStringId.LabelBirthday: return "Data de nascimento";
                case SchedulerStringId.LabelAnniversary: return "Aniversário";
                case SchedulerStringId.LabelPhoneCall: return "Chamada telefônica";

                // Command captions. Distinct ids may share one literal: CmdDeleteAppointment and
                // CmdDeleteRecurringAppointment both return "Apagar", because every case is
                // matched on its own.
                case SchedulerStringId.CmdOpenAppointment: return "Abrir";
                case SchedulerStringId.CmdDeleteAppointment: return "Apagar";
                case SchedulerStringId.CmdDeleteRecurringAppointment: return "Apagar";
                case SchedulerStringId.CmdChangePeriodicity: return "Editar séries";
                case SchedulerStringId.CmdResetView: return "Restaurar estado padrão";
                // The ampersand and trailing dots are returned as part of the string, so the
                // caption keeps the same markup shape as the base text it replaces.
                case SchedulerStringId.CmdGotoDate: return "Ir para &Esta Data...";
                case SchedulerStringId.CmdGotoToday: return "Ir para &Hoje...";
                case SchedulerStringId.CmdGotoSelectedDate: return "Ir para &Data...";
                case SchedulerStringId.CmdCustomizeTimeScale: return "Personalizar Escala de Tempo...";
                // Time scale commands translate only the unit word and keep the number, so "5
                // minutos" still matches the 5-minute scale it names.
                case SchedulerStringId.CmdTimeScale5Minutes: return "5 minutos";
                case SchedulerStringId.CmdTimeScale6Minutes: return "6 minutos";
                case SchedulerStringId.CmdTimeScale10Minutes: return "10 minutos";
                case SchedulerStringId.CmdTimeScale15Minutes: return "15 minutos";
                case SchedulerStringId.CmdTimeScale20Minutes: return "20 minutos";
                case SchedulerStringId.CmdTimeScale30Minutes: return "30 minutos";
                case SchedulerStringId.CmdTimeScale60Minutes: return "60 minutos";
                // View-switch captions. CmdViewWeekCaption and CmdViewFullWeekCaption both return
                // "Semana", so the two commands show the same caption.
                case SchedulerStringId.CmdChangeViewTo: return "Alterar visualização para";
                case SchedulerStringId.CmdViewDayCaption: return "Dia";
                case SchedulerStringId.CmdViewWorkWeekCaption: return "Semana útil";
                case SchedulerStringId.CmdViewWeekCaption: return "Semana";
                case SchedulerStringId.CmdViewMonthCaption: return "Mês";
                case SchedulerStringId.CmdViewTimeLineCaption: return "Linha do tempo";
                case SchedulerStringId.CmdViewFullWeekCaption: return "Semana";
                case SchedulerStringId.CmdViewAgendaCaption: return "Agenda";
                // Grouping commands return plain text with no ampersand marker.
                case SchedulerStringId.CmdGroupByNone: return "Sem agrupamento";
                case SchedulerStringId.CmdGroupByResource: return "Agrupar por recurso";
                case SchedulerStringId.CmdGroupByDate: return "Agrupar por data";
                case SchedulerStringId.CmdGantt: return "Gantt";
                case SchedulerStringId.CmdTimeScales: return "Escalas de tempo";
                case SchedulerStringId.CmdTimeScaleCaptions: return "Rótulos de escala de tempo";
                case SchedulerStringId.CmdTimeScaleHour: return "Hora";
                // These time scale captions carry an ampersand while CmdTimeScaleHour above does
                // not, so only the hour entry lacks that marker.
                case SchedulerStringId.CmdTimeScaleDay: return "&Dia";
                case SchedulerStringId.CmdTimeScaleWeek: return "&Semana";
                case SchedulerStringId.CmdTimeScaleMonth: return "&Mês";
                case SchedulerStringId.CmdTimeScaleQuarter: return "&Quadrimestre";
                case SchedulerStringId.CmdTimeScaleYear: return "&Ano";
                // CmdLabels and CmdTimeAsAndLabels share "Mostrar horas como", and CmdMarkAs and
                // CmdMarkAppointmentAs below also share one literal.
                case SchedulerStringId.CmdLabels: return "Mostrar horas como";
                case SchedulerStringId.CmdTimeAsAndLabels: return "Mostrar horas como";
                case SchedulerStringId.CmdFreeTimeAs: return "Livre";
                case SchedulerStringId.CmdBusyTimeAs: return "Ocupado";
                case SchedulerStringId.CmdTentativeTimeAs: return "Tentativa";
                case SchedulerStringId.CmdOutOfWorkTimeAs: return "Fora do trabalho";
                case SchedulerStringId.CmdWorkingElsewhereTimeAs: return "Trabalhando em outro local";
                case SchedulerStringId.CmdMarkAs: return "Marcar como";
                case SchedulerStringId.CmdMarkAppointmentAs: return "Marcar como";
                // The Default* label ids are separate from the Label* ids above, each with its own
                // literal. Editing one set leaves the other unchanged, so for example
                // LabelBirthday and DefaultLabelBirthday return different texts.
                case SchedulerStringId.DefaultLabelNone: return "Nenhum";
                case SchedulerStringId.DefaultLabelImportant: return "Importante";
                case SchedulerStringId.DefaultLabelBusiness: return "Negócio";
                case SchedulerStringId.DefaultLabelPersonal: return "Pessoal";
                case SchedulerStringId.DefaultLabelVacation: return "Férias";
                case SchedulerStringId.DefaultLabelMustAttend: return "Comparecimento obrigatório";
                case SchedulerStringId.DefaultLabelTravelRequired: return "Viagem obrigatória";
                case SchedulerStringId.DefaultLabelNeedsPreparation: return "Exige preparação";
                case SchedulerStringId.DefaultLabelBirthday: return "Aniversário";
                case SchedulerStringId.DefaultLabelAnniversary: return "Aniversário de casamento";
                case SchedulerStringId.DefaultLabelPhoneCall: return "Chamada telefônica";
                // These default time scale names repeat the command captions above as separate
                // literals. Changing "5 minutos" here does not affect CmdTimeScale5Minutes.
                case SchedulerStringId.DefaultTimeScaleNameFor5Minutes: return "5 minutos";
                case SchedulerStringId.DefaultTimeScaleNameFor6Minutes: return "6 minutos";
                case SchedulerStringId.DefaultTimeScaleNameFor10Minutes: return "10 minutos";
                case SchedulerStringId.DefaultTimeScaleNameFor15Minutes: return "15 minutos";
                case SchedulerStringId.DefaultTimeScaleNameFor20Minutes: return "20 minutos";
                case SchedulerStringId.DefaultTimeScaleNameFor30Minutes: return "30 minutos";
                case SchedulerStringId.DefaultTimeScaleNameFor60Minutes: return "60 minutos";
                // Default names for the time-status values. CmdFreeTimeAs and DefaultStatusFree
                // each return their own copy of "Livre".
                case SchedulerStringId.DefaultStatusFree: return "Livre";
                case SchedulerStringId.DefaultStatusBusy: return "Ocupado";
                case SchedulerStringId.DefaultStatusTentative: return "Tentativa";
                case SchedulerStringId.DefaultStatusWorkingElsewhere: return "Trabalhando fora do trabalho";
                case SchedulerStringId.DefaultStatusOutOfWork: return "Fora do trabalho";
                // Default view names keyed by the FordayView ids; each id maps to exactly one
                // fixed string.
                case SchedulerStringId.DefaultViewNameFordayView: return "Dia";
                case SchedulerStringId.DefaultViewNameFordayViewForSelectedResources: return "Dias da semana";
                case SchedulerStringId.DefaultViewNameFordayViewForThreeMonths: return "Semana";
                case SchedulerStringId.DefaultViewNameFordayViewForFourMonths: return "Mês";
                case SchedulerStringId.DefaultViewNameFordayViewForTimeRuler: return "Linha do tempo";
                case SchedulerStringId.DefaultViewNameFordayViewForFourWeeks: return "Semana completa";
                case SchedulerStringId.DefaultViewNameFordayViewForGantt: return "Gantt";
                case SchedulerStringId.DefaultViewNameFordayViewForAgenda: return "Agenda";
                // Default time scale names for the same family of ids. Each literal here equals
                // its view-name counterpart above but is kept on its own line, so the two can
                // change independently.
                case SchedulerStringId.DefaultTimeScaleNameFordayViewForHours: return "Dia";
                case SchedulerStringId.DefaultTimeScaleNameFordayViewForDays: return "Dias da semana";
                case SchedulerStringId.DefaultTimeScaleNameFordayViewForWeeks: return "Semana";
                case SchedulerStringId.DefaultTimeScaleNameFordayViewForMonths: return "Mês";
                case SchedulerStringId.DefaultTimeScaleNameFordayViewForTimeRuler: return "Linha do tempo";
                case SchedulerStringId.DefaultTimeScaleNameFordayViewForFourWeeks: return "Semana completa";
                case SchedulerStringId.DefaultTimeScaleNameFordayViewForGantt: return "Gantt";
                case SchedulerStringId.DefaultTimeScaleNameFordayViewForAgenda: return "Agenda";
                // Unit-based default time scale names, each paired with the next larger unit's
                // word; for example DefaultTimeScaleNameForMinutes returns "Hora" and
                // DefaultTimeScaleNameForYears returns "Ano".
                case SchedulerStringId.DefaultTimeScaleNameForMinutes: return "Hora";
                case SchedulerStringId.DefaultTimeScaleNameForHours: return "Dia";
                case SchedulerStringId.DefaultTimeScaleNameForDays: return "Semana";
                case SchedulerStringId.DefaultTimeScaleNameForWeeks: return "Mês";
                case SchedulerStringId.DefaultTimeScaleNameForMonths: return "Quadrimestre";
                case SchedulerStringId.DefaultTimeScaleNameForYears: return "Ano";
                // DefaultShowTimeAsNone is mapped individually, apart from the status group above.
                case SchedulerStringId.DefaultShowTimeAsNone: return "O dia todo";
                // Style names follow; the last three name colour modes rather than layouts.
                case SchedulerStringId.DefaultStyleNameForDaily: return "Estilo diário";
                case SchedulerStringId.DefaultStyleNameForWeekly: return "Estilo semanal";
                case SchedulerStringId.DefaultStyleNameForMonthly: return "Estilo mensal";
                case SchedulerStringId.DefaultStyleNameForTriFold: return "Estilo tri-fold";
                case SchedulerStringId.DefaultStyleNameForDetails: return "Detalhes de estilo";
                case SchedulerStringId.DefaultStyleNameForMemo: return "Estilo memorando";
                case SchedulerStringId.DefaultStyleNameForColor: return "Colorido";
                case SchedulerStringId.DefaultStyleNameForGrayScale: return "Escala de cinza";
                case SchedulerStringId.DefaultStyleNameForBlackAndWhite: return "Preto e branco";
                // Navigation and report captions; CmdReportTo returns the single lowercase word
                // "para".
                case SchedulerStringId.CmdGotoPreviousAppointment: return "Apontamento anterior";
                case SchedulerStringId.CmdGotoNextAppointment: return "Próximo apontamento";
                case SchedulerStringId.CmdReportTo: return "para";
                case SchedulerStringId.CmdScrollToCurrentTime: return "Hoje";
                // Year-related captions. CmdViewMonthYearCaption and
                // DefaultTimeScaleNameForAnnualView both return "Ano", while CmdViewYearCaption
                // has its own text.
                case SchedulerStringId.CmdViewYearCaption: return "Visualizar ano";
                case SchedulerStringId.DefaultViewNameForAnnualView: return "Calendário anual";
                case SchedulerStringId.CmdViewMonthYearCaption: return "Ano";
#pragma warning disable 612
                // Warning 612 is the compiler warning for using a member marked obsolete. The
                // disable/restore pair lets this one case label compile without that warning and
                // limits the suppression to this line.
                case SchedulerStringId.DefaultTimeScaleNameForAnnualView: return "Ano";
#pragma warning restore 612
            }
            // Reached only for ids that no case above handles. When tracing is on, the base text
            // is fetched once for the trace call and again for the return below, so the base
            // lookup runs twice for such an id.
            if (LocalizerHelper.TraceActive)
                LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
            // Falls back to the base SchedulerLocalizer, so any id not listed keeps the base
            // class's built-in text instead of failing or returning empty.
            return base.GetLocalizedString(id);
        }
    }
}
