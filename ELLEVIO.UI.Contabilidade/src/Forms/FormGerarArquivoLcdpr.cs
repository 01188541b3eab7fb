/*
 * Asks for the LCDPR period and options, runs GeradorLcdpr on a worker thread, and then either
 * shows the pending issues in a report or saves the generated text. Validar guards the dates
 * before ConfirmarAsync reads them, and ConfirmarAsync turns the combo indexes into the
 * generator's enum values.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Contabilidade.Lcdpr;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Contabilidade.Reports;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>
    /// Generates the LCDPR file of a period. When the generator finds pending issues they are
    /// printed and no file is saved; otherwise the file is saved where the user chooses.
    /// </summary>
    public class FormGerarArquivoLcdpr : FormDialogo
    {
        private readonly IReportViewer _viewer;
        private readonly IPreferencias _preferencias;
        private readonly TextEdit txtDataInicial, txtDataFinal, txtDataSituacao;
        private readonly ComboBoxEdit cboInicio, cboSituacao, cboApuracao;

        public FormGerarArquivoLcdpr(IReportViewer viewer, IPreferencias preferencias) : base("Gerar arquivo LCDPR", "&Gerar", 460, 190)
        {
            _viewer = viewer;
            _preferencias = preferencias;
            // The dates default to the whole of the previous calendar year.
            var ano = DateTime.Today.Year - 1;
            txtDataInicial = Campo("Data inicial", Data(new DateTime(ano, 1, 1)), 12, 16, 120);
            txtDataFinal = Campo("Data final", Data(new DateTime(ano, 12, 31)), 144, 16, 120);
            cboApuracao = Campo("Forma de apuração", Opcoes(0, "Livro caixa", "Percentual da receita bruta"), 276, 16, 172);
            cboInicio = Campo("Início do período", Opcoes(0, "Regular (1º de janeiro)", "Abertura", "Início de obrigatoriedade"), 12, 60, 200);
            cboSituacao = Campo("Situação especial", Opcoes(0, "Normal", "Falecimento", "Espólio", "Saída definitiva do país"), 12, 104, 200);
            txtDataSituacao = Campo("Data da situação especial", Data(null), 224, 104, 150);
        }

        protected override Control PrimeiroCampo => txtDataInicial;

        protected override bool Validar()
        {
            return Exigir(txtDataInicial.EditValue.ToDateTimeOrNull() != null, "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.EditValue.ToDateTimeOrNull() >= txtDataInicial.EditValue.ToDateTimeOrNull(), "Informe a data final, igual ou posterior à inicial.", txtDataFinal)
                && Exigir(cboSituacao.SelectedIndex == 0 || txtDataSituacao.EditValue.ToDateTimeOrNull() != null, "Informe a data da situação especial.", txtDataSituacao);
        }

        protected override async Task<bool> ConfirmarAsync()
        {
            DateTime dataInicial = txtDataInicial.EditValue.ToDateTime(), dataFinal = txtDataFinal.EditValue.ToDateTime();
            // inicio and situacao use the combo index as the enum value directly, while apuracao
            // adds 1: index 0, Livro caixa, becomes value 1.
            var inicio = (LcdprIndicadorInicioPeriodo)cboInicio.SelectedIndex;
            var situacao = (LcdprIndicadorSituacaoEspecial)cboSituacao.SelectedIndex;
            // A date typed while the situation is Normal is dropped, and null is sent instead.
            var dataSituacao = situacao == LcdprIndicadorSituacaoEspecial.Normal ? null : txtDataSituacao.EditValue.ToDateTimeOrNull();
            var apuracao = (LcdprFormaApuracao)(cboApuracao.SelectedIndex + 1);
            var gerador = new GeradorLcdpr();
            // The person to participant relations are read inside the same task and passed to the
            // generator. The result is true when there are no pending issues, and gerador keeps
            // Pendencias and ArquivoLcdprString for the steps below.
            var semPendencias = await Task.Run(() => gerador.GerarArquivo(dataInicial, dataFinal, inicio, situacao, dataSituacao, apuracao,
                new ControladorRelacaoPessoaXParticipante().Consultar().ToList()));

            if (!semPendencias)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Há pendências que impedem a geração do arquivo. Elas serão listadas a seguir.");
                _viewer.Show(new ReportPendenciasLcdpr(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial) { DataSource = gerador.Pendencias }, "Pendências do arquivo LCDPR");
                return false;
            }

            // The suggested name takes the final date's year, so a period ending in 2024 proposes
            // LCDPR_2024.txt.
            using (var dialogo = new SaveFileDialog { Filter = "Arquivo texto|*.txt", FileName = $"LCDPR_{dataFinal.Year}.txt" })
            {
                // Cancelling returns false and writes nothing.
                if (dialogo.ShowDialog(this) != DialogResult.OK) return false;
                // Written in ISO-8859-1, one byte per character, replacing any existing file of
                // that name.
                File.WriteAllText(dialogo.FileName, gerador.ArquivoLcdprString, Encoding.GetEncoding("ISO-8859-1"));
            }
            CustomMessageBox.Instance.ShowInformationMessage("Arquivo LCDPR gerado com sucesso.");
            return true;
        }
    }
}
