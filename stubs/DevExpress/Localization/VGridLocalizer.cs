// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraVerticalGrid.Localization
{
    /// <summary>
    /// The stub enum holds far fewer ids than the DevExpress enum.
    /// </summary>
    public enum VGridStringId
    {
        ButtonBuildCustomExpression, ButtonReset, CustomFormatForm, CustomizationCategoriesTab, CustomizationRowsTab, ErrorWindowText,
        MenuCaption, MenuDefaultCategoryName, MenuDeleteCategory, MenuNewCategory, MenuRowCustomization
    }
    public class VGridLocalizer : DevExpress.Utils.Localization.XtraLocalizer<VGridStringId>
    {
        public static VGridLocalizer Active { get; set; } = new VGridLocalizer();
    }
}
