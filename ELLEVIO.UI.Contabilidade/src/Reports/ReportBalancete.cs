/*
 * Renders one trial-balance row per BalanceteLancamentoDto from the bound data source. The
 * constructor fills the company label and derives a grade threshold. Detail_BeforePrint then runs
 * for each row: rows at or below that threshold print bold in a taller band, and all others print
 * regular. Finally it writes both balances with a debit/credit letter chosen from the account type
 * and the balance's sign.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Contabilidade.Dto;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    public partial class ReportBalancete : XtraReport
    {
        /// <summary>
        /// Rows whose Grau is at most this value print bold. Example: grauDeContasAnaliticas 5
        /// gives 4, so grades 1 to 4 print bold and grade 5 prints regular.
        /// </summary>
        private int _grauNegrito;

        public ReportBalancete(Image logotipo, string empresa, int grauDeContasAnaliticas)
        {
            // Must run first, because it creates lblNomeEmpresa; the next line then replaces its
            // designer placeholder text.
            InitializeComponent();
            lblNomeEmpresa.Text = empresa;
            _grauNegrito = grauDeContasAnaliticas - 1;
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var modelo = GetCurrentRow() as BalanceteLancamentoDto;
            if (modelo == null) return;
            // Both branches set every control's font and Top, and the band height. The same
            // controls render every row, so a branch that skipped one would carry the previous
            // row's layout into this one. Bold rows get height 60, with the controls at Top 30,
            // leaving a 30-unit gap above them. Regular rows get height 30 with the controls at
            // Top 0.
            if (modelo.Grau <= _grauNegrito)
            {
                Detail.HeightF = 60f;
                txtCodigo.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                txtCodigoReduzido.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                txtTitulo.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                lblSaldoAnterior.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                lblSinalSaldoAnterior.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                txtDebito.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                txtCredito.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                lblSaldoAtual.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                lblSinalSaldoAtual.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                lblDivisor.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                txtDivisorSA.Font = new Font("Consolas", 6.75f, FontStyle.Bold);
                txtCodigo.Top = 30;
                txtCodigoReduzido.Top = 30;
                txtTitulo.Top = 30;
                lblSaldoAnterior.Top = 30;
                lblSinalSaldoAnterior.Top = 30;
                txtDebito.Top = 30;
                txtCredito.Top = 30;
                lblSaldoAtual.Top = 30;
                lblSinalSaldoAtual.Top = 30;
                lblDivisor.Top = 30;
                txtDivisorSA.Top = 30;
            }
            else
            {
                txtCodigo.Top = 0;
                txtCodigoReduzido.Top = 0;
                txtTitulo.Top = 0;
                lblSaldoAnterior.Top = 0;
                lblSinalSaldoAnterior.Top = 0;
                txtDebito.Top = 0;
                txtCredito.Top = 0;
                lblSaldoAtual.Top = 0;
                lblDivisor.Top = 0;
                txtDivisorSA.Top = 0;
                lblSinalSaldoAtual.Top = 0;
                Detail.HeightF = 30f;
                txtCodigo.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                txtCodigoReduzido.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                txtTitulo.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                lblSaldoAnterior.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                lblSinalSaldoAnterior.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                txtDebito.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                txtCredito.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                lblSaldoAtual.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                lblSinalSaldoAtual.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                lblDivisor.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
                txtDivisorSA.Font = new Font("Consolas", 6.75f, FontStyle.Regular);
            }
            // The "n2" format uses the current culture with two decimals and keeps a minus sign on
            // negative values, so a negative balance shows both the minus and a letter.
            lblSaldoAnterior.Text = modelo.SaldoAnterior.ToString("n2");
            // For Tipo "D", a non-negative balance gets "D" and a negative one gets "C". Any other
            // Tipo reverses this, so Tipo "C" with SaldoAnterior -150 prints "D".
            if (modelo.Tipo == "D")
                if (modelo.SaldoAnterior >= 0) lblSinalSaldoAnterior.Text = "D";
                else lblSinalSaldoAnterior.Text = "C";
            else if (modelo.SaldoAnterior >= 0) lblSinalSaldoAnterior.Text = "C";
            else lblSinalSaldoAnterior.Text = "D";
            lblSaldoAtual.Text = modelo.SaldoAtual.ToString("n2");
            if (modelo.Tipo == "D")
                if (modelo.SaldoAtual >= 0) lblSinalSaldoAtual.Text = "D";
                else lblSinalSaldoAtual.Text = "C";
            else if (modelo.SaldoAtual >= 0) lblSinalSaldoAtual.Text = "C";
            else lblSinalSaldoAtual.Text = "D";
        }

        private void ReportBalancete_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
