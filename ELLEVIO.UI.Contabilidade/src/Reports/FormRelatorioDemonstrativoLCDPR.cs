/*
 * Asks for a date range, by default the whole current year. ControladorDemonstrativo then queries
 * the LCDPR entries on a background thread, and they are bound to ReportDemonstrativoLCDPR. The
 * report's heading is the same string as the viewer title.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>Prints the LCDPR entries between two dates.</summary>
    public class FormRelatorioDemonstrativoLCDPR : FormRelatorioContabil
    {
        private readonly TextEdit txtDataInicial, txtDataFinal;

        public FormRelatorioDemonstrativoLCDPR(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, "Lançamentos do livro caixa digital (LCDPR)", 300, 130)
        {
            txtDataInicial = Campo("Data inicial", Data(new DateTime(DateTime.Today.Year, 1, 1)), 12, 16, 120);
            txtDataFinal = Campo("Data final", Data(new DateTime(DateTime.Today.Year, 12, 31)), 144, 16, 120);
        }

        protected override Control PrimeiroCampo => txtDataInicial;

        protected override bool Validar()
        {
            // A null date makes the lifted >= comparison false, so an empty final date fails here.
            return Exigir(txtDataInicial.EditValue.ToDateTimeOrNull() != null, "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.EditValue.ToDateTimeOrNull() >= txtDataInicial.EditValue.ToDateTimeOrNull(), "Informe a data final, igual ou posterior à inicial.", txtDataFinal);
        }

        public override async Task ProcessarAsync()
        {
            DateTime dataInicial = txtDataInicial.EditValue.ToDateTime(), dataFinal = txtDataFinal.EditValue.ToDateTime();
            var lista = await Task.Run(() => new ControladorDemonstrativo().ConsultarDto(dataInicial, dataFinal));
            // Set before the report is built because the constructor receives it as the printed
            // title.
            TituloRelatorio = $"LCDPR - {dataInicial:dd/MM/yyyy} a {dataFinal:dd/MM/yyyy}";
            Relatorio = new ReportDemonstrativoLCDPR(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, TituloRelatorio) { DataSource = lista };
        }
    }
}
