// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// The stub enum holds far fewer ids than the DevExpress enum of the same name, so a member the
    /// library has may not compile here.
    /// </summary>
    public enum DocumentManagerStringId
    {
        Back, Close, CloseAll, CloseAllButThis, ControlOptionsActivateWindow, ControlOptionsCloseAllWindows, ControlOptionsCloseWindow,
        ControlOptionsContent, ControlOptionsPath, Float, Horizontal, HorizontalGroup, Maximize, MdiLayoutArrangeIcons, MdiLayoutCascade,
        MdiLayoutMinimizeAll, MdiLayoutRestoreAll, MdiLayoutTileHorizontal, MdiLayoutTileVertical, Minimize, MoveToNextGroup,
        MoveToPreviousGroup, NewHorizontalGroup, NewVerticalGroup, PropertiesWindowTitle, Vertical, Windows
    }
    public class DocumentManagerLocalizer : DevExpress.Utils.Localization.XtraLocalizer<DocumentManagerStringId>
    {
        public static DocumentManagerLocalizer Active { get; set; } = new DocumentManagerLocalizer();
    }
}
