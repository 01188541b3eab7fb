/*
 * Connects each menu action of the convention module to the screen or report that serves it.
 * Maintenance screens open as non-modal MDI children of FormParent and return at once. Report
 * routines either show a modal dialog or build a report through a new
 * GerenciadorDeRelatoriosConvencao and await it. The three objects given to the constructor are
 * stored once and shared by every routine: Preferencias supplies parameters and the ribbon state
 * manager, and ReportViewer goes to the forms and report builders that display output. Each async
 * report routine puts the ribbon back to Normal with "Pronto." on both success and failure, and
 * sends any caught exception to TratadorDeErro.Instancia.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.UI.Convencao.Forms;
using ELLEVIO.UI.Convencao.Reports;
using ELLEVIO.UI.Convencao.Utilitarios;
using System;
using System.Windows.Forms;
using ELLEVIO.Shared.Services;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Implements IAcionadorDeMenus and also passes itself as the last argument when it opens
    /// FormMovimentoInscricao2.
    /// </summary>
    public class MenusModuloConvencao : IAcionadorDeMenus
    {
        /// <summary>
        /// Read by the registration and report routines for parameter values and for StateManager,
        /// which every async report routine uses to reset the ribbon.
        /// </summary>
        public IPreferencias Preferencias { get; private set; }
        /// <summary>
        /// Becomes the MdiParent of every non-modal form opened here; the modal dialogs do not use
        /// it.
        /// </summary>
        public Form FormParent { get; private set; }
        public IReportViewer ReportViewer { get; private set; }

        /// <summary>
        /// Stores the references without checking them, so a null value only fails later, when a
        /// routine first uses it.
        /// </summary>
        public MenusModuloConvencao(IPreferencias preferencias, Form parent, IReportViewer reportViewer)
        {
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
        }

        public void AcionarRotinaCampos()
        {
            // Setting MdiParent before Show makes the form open inside FormParent's MDI area. Show
            // returns immediately, and every call builds a new instance, so two clicks give two
            // separate windows.
            var form = new FormCampo { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaIgrejas()
        {
            var form = new FormIgreja { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaCargos()
        {
            var form = new FormCargo { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaFuncoes()
        {
            var form = new FormFuncao { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaOcorrencias()
        {
            var form = new FormOcorrencia { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaEscolaridades()
        {
            var form = new FormEscolaridade { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaFormacaoAcademica()
        {
            var form = new FormFormacao { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaProfissoes()
        {
            var form = new FormProfissao { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaMembros()
        {
            // Unlike most maintenance forms, the member screen receives ReportViewer, so it can
            // display reports itself.
            var form = new FormMembro(ReportViewer) { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaCadastroProvisorio()
        {
            var form = new FormMembroCadastroProvisorio { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaInativos()
        {
            var form = new FormMembroInativo { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaLivroOcorrencias()
        {

        }
        public void AcionarRotinaRemessas()
        {
            // Like the member screen, the remittance screen gets ReportViewer along with the MDI
            // parent.
            var form = new FormRemessa(ReportViewer) { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaEmissaoDeCartas()
        {
            var form = new FormCarta { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaExercicios()
        {
            var form = new FormAnuidade { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaReunioes()
        {
            var form = new FormReuniao { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaInscricoes()
        {
            // The user picks a meeting first. A null result from Mostrar means no meeting was
            // chosen, and nothing opens.
            var selecionador = new SelecionadorReuniaoDialog();
            var reuniao = selecionador.Mostrar();
            if (reuniao != null)
            {

                // Passes the whole Preferencias object and also seven parameter values read from
                // it at the moment the form is built. In order, these are the annuity and
                // registration cost accounts, the boleto document, the boleto, cash and card bank
                // accounts, and the boleto history. The order must match the
                // FormMovimentoInscricao2 constructor.
                var form = new FormMovimentoInscricao2(Preferencias, reuniao, Preferencias.ParametroConvencaoContaDeCustoAnuidade, Preferencias.ParametroConvencaoContaDeCustoInscricao, Preferencias.ParametroFinanceiroDocumentoBoleto, Preferencias.ParametroConvencaoContaBancariaBoleto, Preferencias.ParametroConvencaoContaBancariaDinheiro, Preferencias.ParametroConvencaoContaBancariaCartao, Preferencias.ParametroFinanceiroHistoricoBoleto, this) { MdiParent = FormParent };
                    form.Show();
            }
        }
        /// <summary>
        /// Opens the same registration screen for a meeting the caller already has, without the
        /// selection dialog. A null meeting returns silently.
        /// </summary>
        public void AcionarRotinaInscricoesDaReuniao(ELLEVIO.Model.Convencao.Dto.ReuniaoDto reuniao)
        {
            if (reuniao == null)
                return;

            // Built exactly as in AcionarRotinaInscricoes. Any change to this argument list has to
            // be made in both places.
            var form = new FormMovimentoInscricao2(Preferencias, reuniao, Preferencias.ParametroConvencaoContaDeCustoAnuidade, Preferencias.ParametroConvencaoContaDeCustoInscricao, Preferencias.ParametroFinanceiroDocumentoBoleto, Preferencias.ParametroConvencaoContaBancariaBoleto, Preferencias.ParametroConvencaoContaBancariaDinheiro, Preferencias.ParametroConvencaoContaBancariaCartao, Preferencias.ParametroFinanceiroHistoricoBoleto, this) { MdiParent = FormParent };
            form.Show();
        }
        public void AcionarRotinaMensalidades()
        {
        }
        public void AcionarRotinaQuadroAnuidades()
        {
        }

        /// <summary>
        /// Each report routine builds a new report manager per call, so no report state carries
        /// over between calls. The manager is created inside the try, so an error in its
        /// constructor is handled the same way as an error while building. Because every exception
        /// is caught, a caller awaiting this Task never sees one.
        /// </summary>
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioCampos()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioDeCampos();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                // The ribbon is reset before TratadorDeErro runs, so it is back to Normal even if
                // the handler shows a message or throws.
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }

        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioIgrejas()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioDeIgrejas();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioCargos()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioDeCargos();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioFuncoes()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioDeFuncoes();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioEscolaridades()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioDeEscolaridades();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioFormacoesAcademicas()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioDeFormacoes();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioProfissoes()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioDeProfissoes();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioOcorrencias()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioDeOcorrencias();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        /// <summary>
        /// The meeting is passed to the report manager as given. Unlike
        /// AcionarRotinaInscricoesDaReuniao, this routine does not check it for null.
        /// </summary>
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioPresidenteDeCampos(ELLEVIO.Model.Convencao.Dto.ReuniaoDto reuniao)
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioPresidentesDeCampo(reuniao);
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        /// <summary>
        /// Same flow as the routine above, but builds the variant of the field-president report
        /// that includes photos.
        /// </summary>
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioPresidenteDeCamposComFoto(ELLEVIO.Model.Convencao.Dto.ReuniaoDto reuniao)
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                await relatorio.MontarRelatorioPresidentesDeCampoComFoto(reuniao);
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        /// <summary>
        /// ShowDialog blocks until the user closes the form, and the using block disposes it
        /// afterwards. The form receives ReportViewer and Preferencias and handles its own report
        /// options.
        /// </summary>
        public void AcionarRotinaRelatorioMembros()
        {
            using (var form = new Reports.FormRelatorioMembros(ReportViewer, Preferencias))
            {
                form.ShowDialog();
            }
        }
        public void AcionarRotinaRelatorioMembrosInadimplentes()
        {
            // Same modal pattern as the member report, for members listed as in default.
            using (var form = new Reports.FormRelatorioMembrosInadimplentes(ReportViewer, Preferencias))
            {
                form.ShowDialog();
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioFichaVELTAVEX()
        {
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                // Takes no arguments, so this sheet comes out without any filtering step in this
                // routine.
                await relatorio.MontarRelatorioFichaVeltavex();
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioFichaRALVAVEX()
        {
            // Answering Yes shows the consecration form and returns, so the plain sheet below is
            // not built. Any other answer, such as No, falls through to the plain sheet. The Yes
            // branch sits outside the try block, so exceptions raised there reach the caller
            // instead of TratadorDeErro, and the ribbon state is not reset by this routine.
            var result = CustomMessageBox.Instance.ShowQuestionMessage("Imprimir ficha para fins de consagração?", "Imprimir ficha para consagração?");
            if (result == DialogResult.Yes)
            {
                // Opened modally with Preferencias and ReportViewer, and it produces its own
                // report.
                var form = new FormRelatorioFichaParaConsagracao(Preferencias, ReportViewer);
                form.ShowDialog();
                return;
            }
            try
            {
                var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                // This is the plain RALVAVEX sheet, with both flags false, no selection object and an
                // empty text filter.
                await relatorio.MontarRelatorioFichaRALVAVEX(false, false, null, "");
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        public async System.Threading.Tasks.Task AcionarRotinaRelatorioResultadoReuniao()
        {
            // As in AcionarRotinaInscricoes, a null meeting from the dialog ends the routine. No
            // report is built, and the ribbon state is left untouched.
            var selecionador = new SelecionadorReuniaoDialog();
            var reuniao = selecionador.Mostrar();
            if (reuniao != null)
            {
                try
                {
                    var relatorio = new GerenciadorDeRelatoriosConvencao(Preferencias, ReportViewer);
                    // Builds the result report for the meeting the user selected in the dialog
                    // above.
                    await relatorio.MontarRelatorioResultadoReuniao(reuniao);
                    Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                }
                catch (Exception ex)
                {
                    Preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            }
        }
        public void AcionarRotinaRelatorioResultadoAnual()
        {
            // The closing-period report form runs modally. It receives the viewer and preferences
            // in the reverse order from FormRelatorioFichaParaConsagracao.
            var form = new FormRelatorioFechamentoDoPeriodo(ReportViewer, Preferencias);
            form.ShowDialog();
        }
        public void AcionarRotinaManutencaoDeFotos()
        {
            // Takes no dependencies, runs modally, and is disposed when the using block ends.
            using (var form = new FormManutencaoFoto())
            {
                form.ShowDialog();
            }
        }
        public void AcionarRotinaExportacaoCadastros()
        {
            // Unlike the other utility routines, which are modal, the export screen opens as a
            // non-modal MDI child.
            var form = new FormUtilitarioExportacao { MdiParent = FormParent };
            form.Show();
        }

        public void AcionarRotinaProcessarRecebimentosStripe()
        {
            // Runs modally with only Preferencias and is disposed after it closes. Any result it
            // produces is not read here.
            using (var form = new Forms.FormProcessamentoAsaas(Preferencias))
            {
                form.ShowDialog();
            }
        }
    }
}
