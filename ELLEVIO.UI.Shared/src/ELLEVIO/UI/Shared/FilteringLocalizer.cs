/*
 * Supplies Portuguese texts for a fixed set of DevExpress filtering UI string ids and leaves every
 * other id to the base localizer. When LocalizerHelper tracing is on, each id that falls through
 * to the base is recorded with its default text, so the trace file gathers the strings still left
 * untranslated. LocalizerHelper.LoadLocalizers installs an instance as the active filtering
 * localizer.
 */
using DevExpress.Utils.Filtering.Internal;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Localization for the filtration classes
    /// </summary>
    public class FilteringLocalizer : DevExpress.Utils.Filtering.Internal.FilteringLocalizer
    {
	    public override string GetLocalizedString(FilteringLocalizerStringId id)
	    {
	        // Matched ids return at once and are never traced; the switch has no default, so any
	        // unmatched id continues below.
	        switch (id)
	        {
                case FilteringLocalizerStringId.From:
                    return "De";
                case FilteringLocalizerStringId.To:
                    return "Até";
                case FilteringLocalizerStringId.Checked:
                    return "Verificado";
                case FilteringLocalizerStringId.Unchecked:
                    return "Não verificado";
                case FilteringLocalizerStringId.Default:
	                return "Padrão";
                case FilteringLocalizerStringId.FilterPanelAll:
	                return "Tudo";
                case FilteringLocalizerStringId.FilterPanelIsNull:
                    return "Nulo";
                case FilteringLocalizerStringId.FilterPanelIsNotNull:
                    return "Não nulo";
                case FilteringLocalizerStringId.FilterPanelIsBlank:
	                return "Em branco";
                case FilteringLocalizerStringId.FilterPanelIsNotBlank:
	                return "Não em branco";
                case FilteringLocalizerStringId.FilterEditorSelectAll:
	                return "Selecionar tudo";
                case FilteringLocalizerStringId.FilterEditorClear:
	                return "Limpar seleção";
                case FilteringLocalizerStringId.FilterEditorInvert:
                    return "Inverter seleção";
                case FilteringLocalizerStringId.MenuClearFilter:
                    return "Limpar filtro";
                case FilteringLocalizerStringId.ClearUIAllFilters:
                    return "Limpar todos os filtros";
            }

            // This repeats the check inside WriteIdToTextFile, but it avoids building the id
            // string and calling the base an extra time when tracing is off.
            if (LocalizerHelper.TraceActive)
            {
                LocalizerHelper.WriteIdToTextFile(this.GetType().Name, id.ToString(), base.GetLocalizedString(id));
			}
            return base.GetLocalizedString(id);
        }
    }
}
