/*
 * Gives menu actions the parent form, the preferences and the report viewer.
 */
using System.Windows.Forms;

namespace ELLEVIO.Business
{
    public interface IAcionadorDeMenus
    {
        Form FormParent { get; }
        IPreferencias Preferencias { get; }
        IReportViewer ReportViewer { get; }
    }
}
