/*
 * Shows a period-result dialog whose dates default to 1 January of the current year through today.
 * Visualizar checks both dates and loads the closing from RotinaRelatorioFechamentoDoPeriodo on a
 * worker thread. It then computes the final balance and opens a four-column listing through the
 * viewer. The dialog closes once Show returns. On any exception the button is re-enabled and the
 * error goes to TratadorDeErro.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.UI.Cadastros.Reports;
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// Result of a period (RotinaRelatorioFechamentoDoPeriodo): each group of revenues and the
    /// expenses with credit and debit, the cash balance before the period and the balance after.
    /// </summary>
    public class FormRelatorioFechamentoDoPeriodo : XtraForm
    {
        private readonly IReportViewer _viewer;
        private readonly IPreferencias _preferencias;
        private readonly TextEdit txtDataInicial = new TextEdit { Location = new Point(12, 28), Width = 110 };
        private readonly TextEdit txtDataFinal = new TextEdit { Location = new Point(130, 28), Width = 110 };
        private readonly SimpleButton btnVisualizar = new SimpleButton { Text = "&Visualizar", Location = new Point(88, 68), Size = new Size(75, 26) };

        public FormRelatorioFechamentoDoPeriodo(IReportViewer viewer, IPreferencias preferencias)
        {
            _viewer = viewer;
            _preferencias = preferencias;
            Text = "Resultado do período";
            ClientSize = new Size(252, 104);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            txtDataInicial.EditValue = new DateTime(DateTime.Today.Year, 1, 1).ToString("dd/MM/yyyy");
            txtDataFinal.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
            var btnCancelar = new SimpleButton { Text = "&Cancelar", Location = new Point(169, 68), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            CancelButton = btnCancelar;
            btnVisualizar.Click += btnVisualizar_Click;
            Controls.AddRange(new Control[] { new LabelControl { Text = "De", Location = new Point(12, 12) }, txtDataInicial,
                new LabelControl { Text = "Até", Location = new Point(130, 12) }, txtDataFinal, btnVisualizar, btnCancelar });
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            var inicio = txtDataInicial.Text.ToDateTimeOrNull();
            var fim = txtDataFinal.Text.ToDateTimeOrNull();
            // Both dates must parse and the end may not precede the start. A single-day period is
            // accepted.
            if (inicio == null || fim == null || fim < inicio)
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Informe um período válido.");
                return;
            }
            // Disabled so a second click cannot start another query while this one is awaited.
            btnVisualizar.Enabled = false;
            try
            {
                var fechamento = await Task.Run(() => new RotinaRelatorioFechamentoDoPeriodo().RecuperarFechamento(inicio.Value, fim.Value));
                // The final balance is SaldoAnterior plus every credit minus every debit. For
                // example, 1,000.00 before the period, one credit of 500.00 and one debit of
                // 200.00 give 1,300.00.
                var saldoFinal = fechamento.SaldoAnterior + fechamento.Lancamentos.Sum(x => x.Credito - x.Debito);
                // Both balances go in the title, since the rows carry only group, title, credit
                // and debit. Each group enum is turned into its display name by Nome.
                var relatorio = new ReportFechamentoDoPeriodo(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial,
                    $"Resultado do período de {inicio:dd/MM/yyyy} a {fim:dd/MM/yyyy} - saldo anterior {fechamento.SaldoAnterior:n2}, saldo final {saldoFinal:n2}")
                { DataSource = fechamento.Lancamentos.Select(x => new { Grupo = Nome(x.Grupo), x.Titulo, x.Credito, x.Debito }).ToList() };
                // The dialog is hidden while the viewer is open and closed after Show returns.
                Hide();
                _viewer.Show(relatorio, "Resultado do período");
                Close();
            }
            catch (Exception ex)
            {
                btnVisualizar.Enabled = true;
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// Returns the DisplayAttribute Name of the enum member. It falls back to ToString when the
        /// member has no attribute, or when the value matches no single member, because GetField
        /// then returns null.
        /// </summary>
        private static string Nome(Enum valor) => valor.GetType().GetField(valor.ToString())?.GetCustomAttribute<DisplayAttribute>()?.Name ?? valor.ToString();

        /// <summary>
        /// Each tuple gives field, header, width and format. The widths 560 + 820 + 220 + 220 add
        /// up to 1820.
        /// </summary>
        private class ReportFechamentoDoPeriodo : ReportListagem
        {
            public ReportFechamentoDoPeriodo(Image logotipo, string filial, string titulo)
                : base(logotipo, filial, titulo, ("Grupo", "Grupo", 560f, null), ("Titulo", "Descrição", 820f, null), ("Credito", "Crédito", 220f, "{0:n2}"), ("Debito", "Débito", 220f, "{0:n2}"))
            {
            }
        }
    }
}
