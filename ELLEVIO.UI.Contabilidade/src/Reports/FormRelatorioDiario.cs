/*
 * Asks for a date range, by default from the 1st of January to today. ServicoDeSaldos then fetches
 * the journal entries on a background thread. The result is bound to ReportDiario, and the period
 * is written into its date label.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade.Servicos;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>Journal (Diário) of the entries between two dates, day by day.</summary>
    public class FormRelatorioDiario : FormRelatorioContabil
    {
        private readonly TextEdit txtDataInicial, txtDataFinal;

        public FormRelatorioDiario(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, "Diário", 300, 130)
        {
            txtDataInicial = Campo("Data inicial", Data(new DateTime(DateTime.Today.Year, 1, 1)), 12, 16, 120);
            txtDataFinal = Campo("Data final", Data(DateTime.Today), 144, 16, 120);
        }

        protected override Control PrimeiroCampo => txtDataInicial;

        protected override bool Validar()
        {
            // Both checks are chained with &&, so only the first failing field gets the message
            // and focus.
            return Exigir(txtDataInicial.EditValue.ToDateTimeOrNull() != null, "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.EditValue.ToDateTimeOrNull() >= txtDataInicial.EditValue.ToDateTimeOrNull(), "Informe a data final, igual ou posterior à inicial.", txtDataFinal);
        }

        public override async Task ProcessarAsync()
        {
            DateTime dataInicial = txtDataInicial.EditValue.ToDateTime(), dataFinal = txtDataFinal.EditValue.ToDateTime();
            // Only the query runs off the UI thread. The report is built after the await.
            var lista = await Task.Run(() => new ServicoDeSaldos().RecuperarDiario(dataInicial, dataFinal));
            var relatorio = new ReportDiario(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial) { DataSource = lista };
            // += appends the range to the label's existing text instead of replacing it.
            relatorio.lblData.Text += $"{dataInicial:dd/MM/yyyy} A {dataFinal:dd/MM/yyyy}";
            Relatorio = relatorio;
            TituloRelatorio = "Diário";
        }
    }
}
