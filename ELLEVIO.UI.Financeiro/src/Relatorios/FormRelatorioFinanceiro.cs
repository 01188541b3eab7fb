using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.UI.Cadastros;
using System.Drawing;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Options dialog of a financial report: the fields the report asks for, then Visualizar
    /// builds the report on a worker thread and shows it in the viewer.
    /// </summary>
    public abstract class FormRelatorioFinanceiro : FormDialogo, ELLEVIO.UI.Shared.ITelaRelatorio
    {
        private XtraReport _report;
        protected readonly IReportViewer _reportViewer;
        protected readonly Image _logotipo;
        protected readonly string _filial;

        protected FormRelatorioFinanceiro(IReportViewer reportViewer, Image logotipo, string filial, string titulo) : base(titulo, "&Visualizar")
        {
            _reportViewer = reportViewer;
            _logotipo = logotipo;
            _filial = filial;
            btnCancelar.Text = "&Fechar";
        }

        /// <summary>Builds the report from the options; runs on a worker thread.</summary>
        protected abstract XtraReport Gerar();

        public async Task ProcessarAsync()
        {
            _report = await Task.Run(() => Gerar());
        }

        protected override async Task<bool> ConfirmarAsync()
        {
            await ProcessarAsync();
            if (_report != null) _reportViewer.Show(_report, Text, true);
            return false;
        }
    }
}
