// Stand-in for DevExpress localization (not served): built on Windows Forms.
namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {

    }
    public class PreviewLocalizer : DevExpress.Utils.Localization.XtraLocalizer<PreviewStringId>
    {
        public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();
    }
}
