// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraNavBar
{
    public enum NavBarStringId
    {
        AddOrRemoveButtons, NavPaneCustomizationMenu, ShowFewerButtons, ShowMoreButtons
    }
    public class NavBarLocalizer : DevExpress.Utils.Localization.XtraLocalizer<NavBarStringId>
    {
        public static NavBarLocalizer Active { get; set; } = new NavBarLocalizer();
    }
}
