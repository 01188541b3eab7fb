/*
 * Opening-term form: passes true to FormTermo, which then defaults the year to the current one.
 */
using ELLEVIO.Business;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    public class FormTermoAbertura : FormTermo
    {
        public FormTermoAbertura(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, true)
        {
        }
    }
}
