/*
 * Collects a date range, two yes/no options and a starting page number, validates them, then
 * builds the trial balance and its closing summary and joins them into one report. The base class
 * supplies the field factories (Campo, Data, Opcoes, Numero), the check helper Exigir and the
 * Relatorio, TituloRelatorio and CriarDocumento members that ProcessarAsync fills. The editors are
 * read into locals before Task.Run, so the background work only uses plain values and report
 * objects. Both parts are rendered and merged here, which is why CriarDocumento is set to false at
 * the end.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade.Configuracao;
using ELLEVIO.Business.Contabilidade.Servicos;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>
    /// Trial balance between two dates followed by the closing of the chart (debtor and creditor
    /// totals), numbered on from the first page given.
    /// </summary>
    public class FormRelatorioBalancete : FormRelatorioContabil
    {
        private readonly TextEdit txtDataInicial, txtDataFinal, txtNumeroPrimeiraPagina;
        private readonly ComboBoxEdit cboContas, cboEncerramento;

        public FormRelatorioBalancete(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, "Balancete", 460, 190)
        {
            var hoje = DateTime.Today;
            // Defaults the start to the first day of the current month.
            txtDataInicial = Campo("Data inicial", Data(new DateTime(hoje.Year, hoje.Month, 1)), 12, 16, 120);
            // From the 1st, AddMonths(1) reaches the 1st of the next month and AddDays(-1) steps
            // back to this month's last day, so February ends on the 28th or 29th without a table
            // of month lengths.
            txtDataFinal = Campo("Data final", Data(new DateTime(hoje.Year, hoje.Month, 1).AddMonths(1).AddDays(-1)), 144, 16, 120);
            // Index 0 is "Não", so SelectedIndex == 1 in ProcessarAsync means "Sim".
            cboContas = Campo("Imprimir contas sem movimento", Opcoes(0, "Não", "Sim"), 12, 60, 190);
            cboEncerramento = Campo("Ignorar lançamentos de encerramento", Opcoes(0, "Não", "Sim"), 214, 60, 234);
            txtNumeroPrimeiraPagina = Campo("Número da primeira página", Numero(1, 5), 12, 104, 150);
        }

        protected override Control PrimeiroCampo => txtDataInicial;

        protected override bool Validar()
        {
            // The && chain stops at the first failed Exigir. A lifted comparison with a null
            // DateTime? is false, so an empty final date fails the second check.
            return Exigir(txtDataInicial.EditValue.ToDateTimeOrNull() != null, "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.EditValue.ToDateTimeOrNull() >= txtDataInicial.EditValue.ToDateTimeOrNull(), "Informe a data final, igual ou posterior à inicial.", txtDataFinal)
                && Exigir(txtNumeroPrimeiraPagina.EditValue.ToIntOrZero() > 0, "Informe o número da primeira página.", txtNumeroPrimeiraPagina);
        }

        public override async Task ProcessarAsync()
        {
            // ToDateTime and ToInt are used without null checks because Validar has already
            // required these values.
            DateTime dataInicial = txtDataInicial.EditValue.ToDateTime(), dataFinal = txtDataFinal.EditValue.ToDateTime();
            bool semMovimento = cboContas.SelectedIndex == 1, ignorarEncerramento = cboEncerramento.SelectedIndex == 1;
            int primeiraPagina = txtNumeroPrimeiraPagina.EditValue.ToInt();
            await Task.Run(() =>
            {
                // Runs on a worker thread.
                var balancete = new ServicoDeSaldos().RecuperarBalancete(dataInicial, dataFinal, semMovimento, ignorarEncerramento);
                var relatorio = new ReportBalancete(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, new ValidadorContaContabil().ObterGrauDeContaAnalitica())
                {
                    DataSource = balancete.Lancamentos
                };
                // The issue label shows the final date of the period, not the day of printing.
                relatorio.lblDataEmissao.Text = $"EM {dataFinal:dd/MM/yyyy}";
                // Page numbering of the trial balance starts at the number the user typed.
                relatorio.lblPageInfo.StartPageNumber = primeiraPagina;
                // The document must be rendered here so its Pages exist before the closing pages
                // are appended to them.
                relatorio.CreateDocument();

                // The closing of the chart follows on the pages after the trial balance.
                var f = balancete.Fechamento;
                var fechamento = new ReportBalanceteFechamento(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial) { DataSource = f.Lancamentos };
                // Reuses the text built above so both parts show the same date.
                fechamento.lblDataEmissao.Text = relatorio.lblDataEmissao.Text;
                // "n2" gives two decimals with the current culture's separators, e.g. 1234.5
                // prints as 1.234,50 under pt-BR.
                fechamento.txtTotalSaldoAnteriorContasDevedoras.Text = f.TotalSaldoAnteriorContasDevedoras.ToString("n2");
                fechamento.txtTotalSaldoAnteriorContasCredoras.Text = f.TotalSaldoAnteriorContasCredoras.ToString("n2");
                fechamento.txtDiferencaSaldoAnterior.Text = f.DiferencaSaldoAnterior.ToString("n2");
                fechamento.txtTotalSaldoAtualContasDevedoras.Text = f.TotalSaldoAtualContasDevedoras.ToString("n2");
                fechamento.txtTotalSaldoAtualContasCredoras.Text = f.TotalSaldoAtualContasCredoras.ToString("n2");
                fechamento.txtDiferencaSaldoAtual.Text = f.DiferencaSaldoAtual.ToString("n2");
                fechamento.CreateDocument();
                // Appends the rendered closing pages after the trial balance pages, so one
                // document holds both.
                relatorio.Pages.AddRange(fechamento.Pages);
                // Set inside the task, after both parts have been rendered.
                Relatorio = relatorio;
            });
            TituloRelatorio = $"Balancete - {dataInicial:dd/MM/yyyy} a {dataFinal:dd/MM/yyyy}";
            // The merged document is already built.
            CriarDocumento = false;
        }
    }
}
