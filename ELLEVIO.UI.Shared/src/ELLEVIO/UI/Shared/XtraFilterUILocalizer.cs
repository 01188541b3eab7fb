/*
 * Supplies fixed Portuguese captions for the filter UI elements: submenu titles, comparison and
 * text operators, relative date ranges, month and quarter names, editor prompts and labels. A
 * single switch maps each handled FilterUIElementLocalizerStringId to a literal, so the result
 * depends only on the id and no state is kept between calls. Ids without a case reach the default
 * branch. There, if LocalizerHelper.TraceActive is set, the class name, the id name and the base
 * text are passed to LocalizerHelper.WriteIdToTextFile, and the base localizer's text is returned
 * unchanged.
 */
using DevExpress.Utils.Filtering.Internal;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Derives from the DevExpress FilterUIElementLocalizer in an Internal namespace; only
    /// GetLocalizedString is overridden, so all other behavior comes from the base class.
    /// </summary>
    public class XtraFilterUILocalizer : FilterUIElementLocalizer
    {
        /// <summary>
        /// Each handled id returns its literal at once, so case order has no effect; any enum value
        /// without a case falls through to default.
        /// </summary>
        public override string GetLocalizedString(FilterUIElementLocalizerStringId id)
        {
            switch (id)
            {
                // Submenu titles, one per kind of value: numeric, date, text, custom and
                // enumeration.
                case FilterUIElementLocalizerStringId.NumericFilterMenuName:
                    return "Filtros numéricos";
                case FilterUIElementLocalizerStringId.DateFilterMenuName:
                    return "Filtros de data";
                case FilterUIElementLocalizerStringId.TextFilterMenuName:
                    return "Filtros de texto";
                case FilterUIElementLocalizerStringId.CustomFilterMenuName:
                    return "Filtros";
                case FilterUIElementLocalizerStringId.EnumFilterMenuName:
                    return "Enumeração";
                case FilterUIElementLocalizerStringId.EqualTo:
                    return "Igual";
                case FilterUIElementLocalizerStringId.NotEqualTo:
                    return "Diferente";
                case FilterUIElementLocalizerStringId.Between:
                    return "Entre";
                // Blanks here and TextBlanks further down are separate ids that both return "Em
                // branco", so changing one leaves the other as it is; NonBlanks and TextNonBlanks
                // already differ in wording.
                case FilterUIElementLocalizerStringId.Blanks:
                    return "Em branco";
                case FilterUIElementLocalizerStringId.NonBlanks:
                    return "Não branco";
                case FilterUIElementLocalizerStringId.GreaterThan:
                    return "Maior Que";
                case FilterUIElementLocalizerStringId.GreaterThanOrEqualTo:
                    return "Maior Ou Igual";
                case FilterUIElementLocalizerStringId.LessThan:
                    return "Menor Que";
                case FilterUIElementLocalizerStringId.LessThanOrEqualTo:
                    return "Menor Ou Igual";
                // The singular ranking ids here and the plural Top10Items and Top10Percents
                // further down are distinct ids with their own captions, so editing these four
                // leaves those two unchanged.
                case FilterUIElementLocalizerStringId.Top10Item:
                    return "N Acima";
                case FilterUIElementLocalizerStringId.Bottom10Item:
                    return "N Abaixo";
                case FilterUIElementLocalizerStringId.Top10Percent:
                    return "Acima da média";
                case FilterUIElementLocalizerStringId.Bottom10Percent:
                    return "Abaixo da média";
                // Each negated text operator has its own id and literal, so a wording change to
                // one form of a pair must be repeated on the other.
                case FilterUIElementLocalizerStringId.BeginsWith:
                    return "Começa com";
                case FilterUIElementLocalizerStringId.EndsWith:
                    return "Termina com";
                case FilterUIElementLocalizerStringId.DoesNotBeginWith:
                    return "Não começa com";
                case FilterUIElementLocalizerStringId.DoesNotEndWith:
                    return "Não termina com";
                case FilterUIElementLocalizerStringId.Contains:
                    return "Contém";
                case FilterUIElementLocalizerStringId.DoesNotContain:
                    return "Não contém";
                case FilterUIElementLocalizerStringId.TextBlanks:
                    return "Em branco";
                case FilterUIElementLocalizerStringId.TextNonBlanks:
                    return "Não está em branco";
                // Date captions: Before and After, then relative periods from tomorrow back to
                // last year, grouped by day, week, month, quarter and year.
                case FilterUIElementLocalizerStringId.Before:
                    return "Antes";
                case FilterUIElementLocalizerStringId.After:
                    return "Depois";
                case FilterUIElementLocalizerStringId.Tomorrow:
                    return "Amanhã";
                case FilterUIElementLocalizerStringId.Today:
                    return "Hoje";
                case FilterUIElementLocalizerStringId.Yesterday:
                    return "Ontem";
                case FilterUIElementLocalizerStringId.NextWeek:
                    return "Semana seguinte";
                case FilterUIElementLocalizerStringId.ThisWeek:
                    return "Esta semana";
                case FilterUIElementLocalizerStringId.LastWeek:
                    return "Semana passada";
                case FilterUIElementLocalizerStringId.NextMonth:
                    return "Mês seguinte";
                case FilterUIElementLocalizerStringId.ThisMonth:
                    return "Este mês";
                case FilterUIElementLocalizerStringId.LastMonth:
                    return "Mês passado";
                case FilterUIElementLocalizerStringId.NextQuarterYear:
                    return "Próximo quadrimestre";
                case FilterUIElementLocalizerStringId.ThisQuarter:
                    return "Neste quadrimestre";
                case FilterUIElementLocalizerStringId.LastQuarter:
                    return "Último quadrimestre";
                case FilterUIElementLocalizerStringId.NextYear:
                    return "Ano seguinte";
                case FilterUIElementLocalizerStringId.ThisYear:
                    return "Este ano";
                case FilterUIElementLocalizerStringId.LastYear:
                    return "Ano passado";
                case FilterUIElementLocalizerStringId.YearToDate:
                    return "Este ano até hoje";
                case FilterUIElementLocalizerStringId.ParticularDateYear:
                    return "Período específico";
                case FilterUIElementLocalizerStringId.AllDatesInPeriod:
                    return "Todas as datas no período";
                // The numbered quarter ids each return a complete literal; nothing is formatted,
                // so the ordinal is part of the text itself.
                case FilterUIElementLocalizerStringId.QuarterYear1:
                    return "1º quadrimestre";
                case FilterUIElementLocalizerStringId.QuarterYear2:
                    return "2º quadrimestre";
                case FilterUIElementLocalizerStringId.QuarterYear3:
                    return "3º quadrimestre";
                case FilterUIElementLocalizerStringId.QuarterYear4:
                    return "4º quadrimestre";
                // One case per month; the October id is named OctoberMonth in the enum, unlike the
                // other eleven.
                case FilterUIElementLocalizerStringId.January:
                    return "Janeiro";
                case FilterUIElementLocalizerStringId.February:
                    return "Fevereiro";
                case FilterUIElementLocalizerStringId.March:
                    return "Março";
                case FilterUIElementLocalizerStringId.April:
                    return "Abril";
                case FilterUIElementLocalizerStringId.May:
                    return "Maio";
                case FilterUIElementLocalizerStringId.June:
                    return "Junho";
                case FilterUIElementLocalizerStringId.July:
                    return "Julho";
                case FilterUIElementLocalizerStringId.August:
                    return "Agosto";
                case FilterUIElementLocalizerStringId.September:
                    return "Setembro";
                case FilterUIElementLocalizerStringId.OctoberMonth:
                    return "Outubro";
                case FilterUIElementLocalizerStringId.November:
                    return "Novembro";
                case FilterUIElementLocalizerStringId.December:
                    return "Dezembro";
                case FilterUIElementLocalizerStringId.AllItems:
                    return "Nenhum";
                case FilterUIElementLocalizerStringId.CustomFilterCaption:
                    return "Personalizar";
                // Prompts and null texts follow, shown by empty lookup, date, boolean, text and
                // date up-down editors.
                case FilterUIElementLocalizerStringId.LookUpEditPrompt:
                    return "Escolha um";
                case FilterUIElementLocalizerStringId.DateEditPrompt:
                    return "Informe uma data";
                case FilterUIElementLocalizerStringId.BooleanEditPrompt:
                    return "Selecione um valor";
                case FilterUIElementLocalizerStringId.TextEditNullText:
                    return "Digite algo...";
                case FilterUIElementLocalizerStringId.DateUpDownEditNullText:
                    return "Selecione uma data";
                // ValueList and ValueList2 get ordinal captions meaning first and second.
                case FilterUIElementLocalizerStringId.ValueList:
                    return "Primeiro";
                case FilterUIElementLocalizerStringId.ValueList2:
                    return "Segundo";
                case FilterUIElementLocalizerStringId.OperationRange:
                    return "Valores";
                // Commands for clearing the filter and closing, then the placeholder of the text
                // filter's search box.
                case FilterUIElementLocalizerStringId.ClearFilter:
                    return "Limpar filtro";
                case FilterUIElementLocalizerStringId.Close:
                    return "Fechar";
                case FilterUIElementLocalizerStringId.TextFilterFindControlNullText:
                    return "Digite um texto para pesquisar...";
                case FilterUIElementLocalizerStringId.SameDay:
                    return "Mesmo dia";
                case FilterUIElementLocalizerStringId.Top10Items:
                    return "Itens";
                case FilterUIElementLocalizerStringId.Top10Percents:
                    return "Percentuais";
                case FilterUIElementLocalizerStringId.LabelType:
                    return "Tipo";
                case FilterUIElementLocalizerStringId.LabelValue:
                    return "Valor";
                // Names of the day, month and year parts of the date editor.
                case FilterUIElementLocalizerStringId.DateEditDayPart:
                    return "Dia";
                case FilterUIElementLocalizerStringId.DateEditMonthPart:
                    return "Mês";
                case FilterUIElementLocalizerStringId.DateEditYearPart:
                    return "Ano";
                // DateFilters and NumericFilters return range captions, separate from
                // DateFilterMenuName and NumericFilterMenuName at the top, which return the
                // submenu titles.
                case FilterUIElementLocalizerStringId.DateFilters:
                    return "Intervalo de datas";
                case FilterUIElementLocalizerStringId.NumericFilters:
                    return "Intervalo de valores";
                // Every id without a case lands here and gets the base localizer's text.
                default:
                    // When tracing is on, the base text is fetched once for the log entry and
                    // again for the return value, which records the ids that still have no
                    // translation.
                    if (LocalizerHelper.TraceActive)
                        LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
                    // Returned without change, so whatever the base class gives passes straight to
                    // the caller.
                    return base.GetLocalizedString(id);
            }
        }
    }
}
