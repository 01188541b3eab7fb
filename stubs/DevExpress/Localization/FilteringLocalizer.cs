// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.Utils.Filtering.Internal
{
    /// <summary>
    /// The stub enum holds far fewer ids than the DevExpress enum.
    /// </summary>
    public enum FilteringLocalizerStringId
    {
        Checked, ClearUIAllFilters, Default, FilterEditorClear, FilterEditorInvert, FilterEditorSelectAll, FilterPanelAll,
        FilterPanelIsBlank, FilterPanelIsNotBlank, FilterPanelIsNotNull, FilterPanelIsNull, From, MenuClearFilter, To, Unchecked
    }
    public class FilteringLocalizer : DevExpress.Utils.Localization.XtraLocalizer<FilteringLocalizerStringId>
    {
        public static FilteringLocalizer Active { get; set; } = new FilteringLocalizer();
    }
}
