/*
 * Gives the filter panel fixed Portuguese captions for From, To and And; every other id,
 * OperationEmpty included, falls back to the base localizer.
 */
using DevExpress.XtraEditors;


namespace ELLEVIO.UI.Shared
{
    public class XtraFilterPanelLocalizer : FilterPanelLocalizer
    {
        public override string GetLocalizedString(FilterPanelLocalizerStringId id)
        {
            switch (id)
            {
                case FilterPanelLocalizerStringId.From:
                    return "De";
                case FilterPanelLocalizerStringId.To:
                    return "Até";
                case FilterPanelLocalizerStringId.And:
                    return "E";
                case FilterPanelLocalizerStringId.OperationEmpty:
                default:
                    // With tracing on, untranslated ids are logged with class name and base text
                    // before falling back.
                    if (LocalizerHelper.TraceActive)
                        LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
                    return base.GetLocalizedString(id);
            }
        }
    }
}
