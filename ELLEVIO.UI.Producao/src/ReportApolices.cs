/*
 * Prints one Detail band per Apolice row from the object data source, under a page header whose
 * logo, company name and filter text come from the constructor. For each row, Detail_BeforePrint
 * formats the emergency phone, binds a subreport to that row's items, and colors the final-date
 * and message labels by the policy's signal state.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.ComponentModel;
using ELLEVIO.Model.Producao;

namespace ELLEVIO.UI.Producao
{
    public partial class ReportApolices : DevExpress.XtraReports.UI.XtraReport
    {
        public ReportApolices(System.Drawing.Image logotipo, string empresa, string filtro)
        {
            // Must run first: the labels and picture box assigned below are created inside
            // InitializeComponent.
            this.InitializeComponent();

            this.picLogotipo.Image = logotipo;
            this.lblNomeEmpresa.Text = empresa;
            this.labelFiltro.Text = filtro;
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Rows that are null or not an Apolice return early and get none of the per-row
            // settings.
            var apolice = GetCurrentRow() as ELLEVIO.Model.Producao.Apolice;

            if (apolice == null)
            {
                return;
            }

            labelTelefone.Text = apolice.TelefoneEmergencia.FormatarTelefone();

            // Each row gets a new ReportApolicesItem whose data source is that row's Itens.
            var relatorioItens = new ReportApolicesItem();
            relatorioItens.DataSource = apolice.Itens;
            xrSubreport1.ReportSource = relatorioItens;

            switch (apolice.Sinalizacao)
            {
                case SinalizacaoApolice.EmVigencia:
                    labelDataVigenciaFinal.ForeColor = Color.Black;
                    labelMensagem.ForeColor = Color.Black;
                    break;

                case SinalizacaoApolice.Vencida:
                    labelDataVigenciaFinal.ForeColor = Color.Red;
                    labelMensagem.ForeColor = Color.Red;
                    break;

                case SinalizacaoApolice.EmVigenciaComVencimentoProximo:
                    labelDataVigenciaFinal.ForeColor = Color.Orange;
                    labelMensagem.ForeColor = Color.Orange;
                    break;

                default:
                    break;
            }
        }
    }
}
