// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraEditors
{
    public enum FilterPanelLocalizerStringId
    {
        And, From, OperationEmpty, To
    }
    public class FilterPanelLocalizer : DevExpress.Utils.Localization.XtraLocalizer<FilterPanelLocalizerStringId>
    {
        public static FilterPanelLocalizer Active { get; set; } = new FilterPanelLocalizer();
    }
}
