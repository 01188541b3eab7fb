/*
 * Prints a landscape A4 report of cost postings for a result centre, putting each posting in a
 * revenue or an expense column and ending with the totals and the balance. The constructor sets
 * the logo and branch text and keeps the report definition. The report header then resets the
 * running totals and shows the period, the regime and whether the centre is closed. Each detail
 * row adds its value to one of the two totals, and the report footer prints them, so it relies on
 * every detail row having printed first.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Financeiro;
using System.ComponentModel;
using System.Drawing;

namespace ELLEVIO.UI.Financeiro
{
    public partial class ReportFinanceiroAnaliticoPorCentroDeResultadoGeral : DevExpress.XtraReports.UI.XtraReport
    {
        private readonly DefinicaoRelatorioFinanceiroGeral _definicao;

        private decimal _totalReceitas;
        private decimal _totalDespesas;

        public ReportFinanceiroAnaliticoPorCentroDeResultadoGeral(Image logotipo, string filial, DefinicaoRelatorioFinanceiroGeral definicao)
        {
            InitializeComponent();

            picLogotipo.Image = logotipo;
            lblFilial.Text = filial;

            _definicao = definicao;
        }

        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            // Zeroing here makes a second generation of the same report instance start from
            // nothing instead of adding to the previous run's sums.
            _totalReceitas = 0;
            _totalDespesas = 0;

            lblPeriodo.Text = $"{_definicao.DataInicial:dd/MM/yyyy} ATÉ {_definicao.DataFinal:dd/MM/yyyy}";
            lblRegime.Text = _definicao.Regime == RegimeRelatorio.Caixa ? "CAIXA" : "COMPETÊNCIA";

            LancamentoCustoDto lancamento = this.GetCurrentItem<LancamentoCustoDto>();

            if (lancamento != null && lancamento.CentroResultado != null)
            {
                lblConcluido.Text = lancamento.CentroResultado.Encerrado ? "SIM" : "NÃO";
            }
        }

        private void PageHeader_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            LancamentoCustoDto lancamento = this.GetCurrentItem<LancamentoCustoDto>();

            if (lancamento is null)
            {
                return;
            }

            // The same labels are reused for every row, so both are cleared; otherwise the column
            // this row leaves empty would keep the prior row's value.
            lblReceita.Text = "";
            lblDespesa.Text = "";

            lblParcela.Text = $"{lancamento.Titulo.Parcela}/{lancamento.Titulo.Parcelas}";

            // A posting whose account has a revenue source counts as revenue; any other posting
            // counts as expense.
            if (lancamento.Conta.FonteReceita != null)
            {
                lblReceita.Text = lancamento.Valor.ToString("n2");
                _totalReceitas += lancamento.Valor;
            }
            else
            {
                lblDespesa.Text = lancamento.Valor.ToString("n2");
                _totalDespesas += lancamento.Valor;
            }
        }

        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            lblTotalReceitas.Text = _totalReceitas.ToString("n2");
            lblTotalDespesas.Text = _totalDespesas.ToString("n2");
            // Example: revenues 100.00 and expenses 40.00 give a balance of 60.00.
            lblSaldoFinal.Text = (_totalReceitas - _totalDespesas).ToString("n2");
        }
    }
}
