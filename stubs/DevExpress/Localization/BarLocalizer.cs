// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraBars.Localization
{
    /// <summary>
    /// The stub enum holds far fewer ids than the DevExpress enum of the same name, so a member the
    /// library has may not compile here.
    /// </summary>
    public enum BarString
    {
        AddOrRemoveButtonsMenuItem, AddRemoveTabPages, AlwaysShowRibbon, BtcNoName, ChangeSkinContainerBonusSkinsName,
        ChangeSkinContainerCustomSkinsName, ChangeSkinContainerSkinsName, ConfigureMenuItem, Customization, CustomizationForm_Menu,
        CustomizationForm_NewToolbarName, CustomizationModeAllGroups, CustomizationModeWithOutTabs, CustomizationNewToolbarCaption,
        CustomizationNewToolbarName, CustomizationRenameToolbarCaption, CustomizationUndoAllChanges, Customize, CustomizeAddResetItem,
        CustomizeDialogText, FadeAnimation, FullScreenMode, GallerySkinWrapperVectorThemesDisabledDescription,
        GallerySkinWrapperVectorThemesDisabledText, HideQat, MinimizeRibbonGroupDescription, MinimizeRibbonGroupName, MoveToAbove,
        MoveToBelow, MoveToMinimized, MoveToQAQ, MoveToQAQRemove, NoneAnimation, OtherPages, OtherPagesGroups,
        PopupGalleryOtherPagesGalleryGroups, RandomAnimation, Ribbon_CustomizeDialogText, SearchControlNoResults,
        SearchControlPlaceHolder, ShowRibbon, ShowTabsAndCommandsGroupDescription, ShowTabsAndCommandsGroupName, ShowTabsGroupDescription,
        ShowTabsGroupName, SlideAnimation, SystemAnimation, TabsMode, Themes, ThemesNodeText, TitleBarAlwaysShowOption,
        TitleBarCloseWindowText, TitleBarFullscreenText, TitleBarMaxRibbonText, TitleBarMaximizeWindowText, TitleBarMinRibbonText,
        TitleBarMinimizeWindowText, TitleBarRestoreWindowText, TitleBarShowTabsOption, ToolbarUnusedItems, UnfoldAnimation
    }
    public class BarLocalizer : DevExpress.Utils.Localization.XtraLocalizer<BarString>
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();
    }
}
