/*
 * Closing-term form: passes false to FormTermo, which then defaults the year to the previous one.
 */
using ELLEVIO.Business;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    public class FormTermoEncerramento : FormTermo
    {
        public FormTermoEncerramento(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, false)
        {
        }
    }
}
