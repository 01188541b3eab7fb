/*
 * Turns each menu command of the finance module into opening a screen or producing a report. The
 * constructor stores the preferences, the MDI parent form and the report viewer, and every routine
 * reads them when it runs. Registration and list screens open as non-modal MDI children through
 * Show and stay open until the user closes them, while dialogs run through ShowDialog, mostly
 * inside a using block. Some routines first ask the user to pick a wallet, bank account, person or
 * filter and open nothing on cancel. The async report routines query on a worker thread and then
 * build and show a DevExpress report.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Cadastros.Servicos;
using ELLEVIO.UI.Convencao.Reports;
using ELLEVIO.UI.Financeiro.Forms;
using ELLEVIO.UI.Financeiro.Servicos;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Financeiro.Integracao;
using ELLEVIO.UI.Shared;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Consultas;

namespace ELLEVIO.UI.Financeiro
{
    /*
     Implementação da interface IAcionadorDeMenus do modulo
     financeiro da aplicação.
     */
    public class MenusModuloFinanceiro : IAcionadorDeMenus
    {
        /// <summary>
        /// Supplies the parameter values passed to screens (cost accounts, boleto document, logo
        /// image, branch name) and the StateManager that drives the ribbon progress indicator.
        /// Because it is read on every call, a changed parameter reaches the next screen opened.
        /// </summary>
        public IPreferencias Preferencias { get; private set; }

        /// <summary>
        /// Every non-modal screen gets this as MdiParent. WinForms throws when MdiParent is set to
        /// a form that is not an MDI container, so the form given here must be one.
        /// </summary>
        public Form FormParent { get; private set; }

        /// <summary>
        /// Shared by the report dialogs, the listing screens and the async report routines, which
        /// all display their reports through it.
        /// </summary>
        public IReportViewer ReportViewer { get; private set; }

        /// <summary>
        /// The three values are stored as given, with no checks. A null here only fails later, when
        /// a routine dereferences it.
        /// </summary>
        public MenusModuloFinanceiro(IPreferencias preferencias, Form parent, IReportViewer reportViewer)
        {
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
        }

        /// <summary>
        /// The form is created, parented and shown in one expression, and no reference is kept.
        /// Show returns at once, so the form lives on under the MDI parent and closing it is left
        /// to the user. The registration routines down to AcionarRotinaAgrupadores follow the same
        /// pattern.
        /// </summary>
        public void AcionarRotinaGruposDeResultado()
        {
            new FormGrupoResultado { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaCentrosDeResultado()
        {
            new FormCentroResultado { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaSetores()
        {
            new FormSetor { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaFontesDeReceita()
        {
            new FormFonteReceita { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaCentrosDeCusto()
        {
            new FormCentroCusto { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaSubnivel1()
        {
            new FormSubnivel1 { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaSubnivel2()
        {
            new FormSubnivel2 { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaSubnivel3()
        {
            new FormSubnivel3 { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaSubnivel4()
        {
            new FormSubnivel4 { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaPlanoDeContas()
        {
            new FormConta { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaDocumentos()
        {
            new FormDocumento { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaBancos()
        {
            new FormBanco { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaContasBancarias()
        {
            new FormContaBancaria { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaHistoricosBancarios()
        {
            new FormHistorico { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaModelosDeCheque()
        {
            new FormChequeModelo { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaAgrupadores()
        {
            new FormAgrupador { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaCarteiras()
        {
            // The branch is read from the singleton when the menu fires, so a wallet screen is
            // bound to whichever branch is logged in at that moment.
            new FormCarteira(FilialSingleton.Instancia.FilialLogada) { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaBoletos()
        {
            // Besides the logged branch, the boleto screen receives three cost-account parameters
            // (annual fee, registration, monthly fee) and the boleto document parameter, and also
            // the whole preferences object.
            new FormBoleto(
                    FilialSingleton.Instancia.FilialLogada
                    , Preferencias.ParametroConvencaoContaDeCustoAnuidade
                    , Preferencias.ParametroConvencaoContaDeCustoInscricao
                    , Preferencias.ParametroConvencaoContaDeCustoMensalidade
                    , Preferencias.ParametroFinanceiroDocumentoBoleto
                    , Preferencias)
            { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaRemessa()
        {
            // Selecionar returns null when the user cancels the wallet choice. The remittance
            // screen is opened only for a chosen wallet, which it receives along with the logged
            // branch and the preferences.
            var carteira = new Servicos.SelecionadorDeCarteira().Selecionar();
            if (carteira != null)
            {
                new FormBoletoRemessa(carteira, FilialSingleton.Instancia.FilialLogada, Preferencias)
                { MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaRetorno()
        {
            // Same wallet prompt as the remittance routine. The return-file screen receives the
            // wallet and the preferences, but not the branch.
            var carteira = new Servicos.SelecionadorDeCarteira().Selecionar();
            if (carteira != null)
            {
                new FormBoletoRetorno(carteira, Preferencias)
                { MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaContratosRadio()
        {
            // The radio contracts screen gets the viewer as well as the preferences, so it can
            // display its own reports.
            new FormRadioContrato(Preferencias, ReportViewer) { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaLancamentoAPagarAvulso()
        {
            // A null record and mode Novo open an empty entry for a new payable.
            // Classificacao.Pagamento makes it a payable, and the receivable variant passes Recebimento
            // instead. The using block disposes the modal form once ShowDialog returns.
            using (var tela = new FormTituloNovoAvulso(
                null,
                ModoTela.Novo,
                null,
                Classificacao.Pagamento,
                Preferencias,
                new TelaCadastroPessoa(),
                0,
                null))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaLancamentoAPagarParcelado()
        {
            // The instalment form takes six arguments. Unlike the single-entry form, it receives
            // no preferences and has no trailing null argument, but it also starts empty in mode
            // Novo with classification Pagamento.
            using (var tela = new FormTituloNovoMultiplo(
                null,
                ModoTela.Novo,
                null,
                Classificacao.Pagamento,
                new TelaCadastroPessoa(),
                0))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaLancamentoAReceberAvulso()
        {
            // Same call as the payable single entry except for Classificacao.Recebimento, which
            // opens the entry as a receivable.
            using (var tela = new FormTituloNovoAvulso(
                null,
                ModoTela.Novo,
                null,
                Classificacao.Recebimento,
                Preferencias,
                new TelaCadastroPessoa(),
                0,
                null))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaLancamentoAReceberParcelado()
        {
            // Receivable counterpart of the payable instalment entry. Only the classification
            // argument differs.
            using (var tela = new FormTituloNovoMultiplo(
                null,
                ModoTela.Novo,
                null,
                Classificacao.Recebimento,
                new TelaCadastroPessoa(),
                0))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaLancamentosDeTitulosAPagar()
        {
            // The zero stands where the person view passes a person id. Passing this lets the
            // listing screen reach back into this class's routines, and the window caption is
            // fixed here rather than inside the form.
            new FormTituloMestreDetalhe(ModoVisualizacaoTitulos.ContasPagar, 0, ReportViewer, this) { Text = "Contas a pagar", MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaLancamentosDeTitulosAReceber()
        {
            // Same master-detail screen as payables, switched to receivables by
            // ModoVisualizacaoTitulos.ContasReceber and given its own caption.
            new FormTituloMestreDetalhe(ModoVisualizacaoTitulos.ContasReceber, 0, ReportViewer, this) { Text = "Contas a receber", MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaLancamentosDeTituloPorPessoa()
        {
            // Every person is offered, inactive ones included, since they may still have titles.
            // A null result means cancel.
            Pessoa pessoa = new SelecionadorDePessoa().Selecionar(TipoSituacao.Todos);
            if (pessoa != null)
            {
                // The caption pads the id to five digits and appends the company name: id 42 with
                // name ACME becomes "Títulos: 00042 - ACME". An id longer than five digits is
                // printed in full.
                new FormTituloMestreDetalhe(ModoVisualizacaoTitulos.Pessoa, pessoa.PessoaId, ReportViewer, this)
                { Text = "Títulos: " + pessoa.PessoaId.ToString("00000") + " - " + pessoa.RazaoSocial, MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaLancamentosDoDisponivel()
        {
            SelecionadorDeContaBancaria selecionador = new SelecionadorDeContaBancaria();
            // Only accounts of the logged branch are offered. A null result means the user
            // cancelled, and then no statement screen opens.
            ContaBancaria contaBancaria = selecionador.Selecionar(FilialSingleton.Instancia.FilialLogada);

            if (contaBancaria != null)
            {
                new FormLancamentoBancario(contaBancaria) { MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaLancamentosDoCaixa()
        {
            // The filter runs modally, and only an OK result opens the cash entries screen.
            // DataInicial and DataFinal are read while the dialog is still inside the using block,
            // so they are copied before it is disposed.
            using (FormTituloLancamentosDoCaixaFiltro tela = new FormTituloLancamentosDoCaixaFiltro())
            {
                tela.ShowDialog();
                if (tela.DialogResult == DialogResult.OK)
                {
                    new FormTituloLancamentosDoCaixa(tela.DataInicial, tela.DataFinal, this.ReportViewer, this.Preferencias) { MdiParent = FormParent }.Show();
                }
            }
        }

        public void AcionarRotinaBloquearCaixa()
        {
            // The first argument true opens the dialog in lock mode. The logged user's login is
            // passed in upper case, so UsuarioLogadoSingleton.User must already be set when this
            // runs.
            using (FormBloqueioCaixa form = new FormBloqueioCaixa(true, UsuarioLogadoSingleton.User.LoginName.ToUpper(), null, null))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaDesbloquearCaixa()
        {
            // Same dialog as the lock routine but with false, which opens it in unlock mode, again
            // stamped with the upper-cased login.
            using (FormBloqueioCaixa form = new FormBloqueioCaixa(false, UsuarioLogadoSingleton.User.LoginName.ToUpper(), null, null))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaConsultarSituacaoDoCaixa()
        {
            // A modal dialog that shows the cash lock state. It takes no arguments, and the using
            // block disposes it once it is closed.
            using (FormConsultaBloqueioCaixa form = new FormConsultaBloqueioCaixa())
            {
                form.ShowDialog();
            }
        }
        
        public void AcionarRotinaReprocessarRegimeDeCaixa()
        {
            // Runs the accounting reprocessing dialog modally. Nothing is passed in or read back,
            // so all its work happens inside the dialog.
            using (FormReprocessarIntegracaoContabil form = new FormReprocessarIntegracaoContabil())
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRecibos()
        {
            // The receipt screen receives the numbering flag, the same
            // ParametroFinanceiroUsarNumeracaoNoRecibo parameter that the cheque printing screens
            // get.
            new FormRecibo(ReportViewer, Preferencias.ParametroFinanceiroUsarNumeracaoNoRecibo) { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaContadorDeDinheiro()
        {
            using (var form = new FormContadorDinheiro())
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaImpressaoChequeAvulso()
        {
            using (var tela = new FormImpressaoDeChequeAvulso())
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaImpressaoChequeFormularioContinuo()
        {
            var selecionador = new SelecionadorDeContaBancaria();
            // The account choice is limited to the logged branch, and a cancelled choice ends the
            // routine quietly.
            ContaBancaria contaBancaria = selecionador.Selecionar(FilialSingleton.Instancia.FilialLogada);
            if (contaBancaria == null)
            {
                return;
            }

            // A closed account is refused with a warning and the routine returns. The user has to
            // run the menu again to pick another account.
            if (contaBancaria.Encerrada)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Não é possível efetuar impressão de cheque para uma conta marcada como 'encerrada'.\nPor favor, selecione outra conta.", "Atenção!");
                return;
            }

            // Only a selected, still-open account reaches the cheque screen, together with the
            // numbering flag and the preferences.
            new FormImpressaoDeCheque(ReportViewer, contaBancaria, Preferencias.ParametroFinanceiroUsarNumeracaoNoRecibo, Preferencias) { MdiParent = FormParent }.Show();
        }

        public void AcionarRotinaImportacaoPlanilhaParaEmissaoDeCheques()
        {
            // The configuration dialog runs modally, and its Resultado is read before Close is
            // called on it. A null Resultado means no configuration was produced, and then the
            // spreadsheet screen is not opened.
            var telaConfiguracaoPlanilha = new FormImpressaoDeChequePlanilhaConfiguracao();
            telaConfiguracaoPlanilha.ShowDialog();
            var conf = telaConfiguracaoPlanilha.Resultado;
            telaConfiguracaoPlanilha.Close();
            if (conf != null)
            {
                new FormImpressaoDeChequePlanilha(ReportViewer, conf, Preferencias.ParametroFinanceiroUsarNumeracaoNoRecibo, Preferencias) { MdiParent = FormParent }.Show();
            }
        }

        public void AcionarRotinaCalculadoraDeJuros()
        {
            using (var tela = new ELLEVIO.UI.Financeiro.Forms.FormCalculadora())
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaImportacaoTransacoesPagSeguro()
        {
            using(var tela = new FormImportacaoExtratoPagSeguro())
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaImportacaoTaxasPagSeguro()
        {
            using (var tela = new FormImportacaoExtratoPagSeguroTaxas())
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaImportacaoFolhaLiquidosProsoft()
        {
            using (var tela = new FormImportacaoRelacaoChequesProsoft())
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaImportacaoFolhaLiquidosPersonalizado()
        {
            using (var tela = new FormImportacaoRelacaoLiquidosPersonalizado(Preferencias))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaAnaliseConsultaLancamentosDeCusto()
        {
            using (var form = new FormConsultaLancamentoCustoFiltro())
            {
                form.ShowDialog();
                // The filter's Result property decides, not its DialogResult. On OK, the income
                // and expense choices, the period and both grouping flags are copied into the cost
                // analysis screen before the filter is disposed.
                if (form.Result == DialogResult.OK)
                {
                    new FormConsultaLancamentoCusto(form.Receitas, form.Despesas, form.DataInicial, form.DataFinal, form.AgruparPorConta, form.AgruparPorPessoa) { MdiParent = FormParent }.Show();
                }
            }
        }

        public void AcionarRotinaAnaliseGraficoProdutividade()
        {
            // The only dialog in this class that is handed FormParent. It is still shown modally
            // and disposed when it closes.
            using (var form = new FormAnaliseProdutividadePorUsuarioSelecionaPeriodo(FormParent))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioGruposDeResultado()
        {
            // The report dialogs from here on receive the viewer, the logo image and the logged
            // branch's company name. Each dialog collects its own filters and builds its own
            // report.
            using (var tela = new FormReportGrupoResultado(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioCentrosDeResultado()
        {
            using (var tela = new FormReportCentroResultado(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                tela.ShowDialog();
            }
        }

        public async Task AcionarRotinaRelatorioPlanoDeContas()
        {
            // The ribbon switches to an endless progress indicator before any work starts. This
            // call sits outside the try block, so an exception thrown here would not reach the
            // error handler below.
            Preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");
            try
            {
                // ToList runs inside Task.Run, so the database query and sorting happen on a
                // worker thread. A lazy query would instead run later on the UI thread, when the
                // report reads DataSource.
                var dados = await Task.Run(() =>
                {
                    return
                        new ControladorConta()
                            .Consultar()
                            .Where(x => x.Ativo == true)
                            .OrderBy(x => x.CentroCustoId)
                            .ThenBy(x => x.FonteReceitaId)
                            .ThenBy(x => x.SetorId)
                            .ThenBy(x => x.Subnivel1Id)
                            .ThenBy(x => x.Subnivel2Id)
                            .ThenBy(x => x.Subnivel3Id)
                            .ThenBy(x => x.Subnivel4Id)
                            .ToList();
                });
                
                // After the await, execution returns to the captured WinForms context, so the
                // report is created and shown on the UI thread.
                var report = new ReportPlanoConta(Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial);
                report.DataSource = dados;
                ReportViewer.Show(report, "Relatório de plano de contas", true);
                // The ribbon goes back to Normal only after the viewer call returns. The catch
                // block below also restores it, so a failed query does not leave the progress
                // indicator running.
                Preferencias.StateManager.ChangeState(RibbonState.Normal);
            }
            catch (Exception exc)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal);
                // Errors from the query come back at the await and are passed to the shared error
                // handler. The routine then ends without showing a report.
                TratadorDeErro.Instancia.Tratar(exc);
            }
        }

        public async Task AcionarRotinaRelatorioContasBancarias()
        {
            Preferencias.StateManager.ChangeState(RibbonState.InfiniteProgress, "Preparando...");
            try
            {
                var dados = await Task.Run(() =>
                {
                    // Every bank account returned by Consultar is reported as loaded, with no
                    // active filter or sorting, unlike the chart of accounts report above.
                    return
                        new ControladorContaBancaria()
                            .Consultar()
                            .ToList();
                });

                var report = new ReportContaBancaria(Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial);
                report.DataSource = dados;
                ReportViewer.Show(report, "Relatório de contas bancárias", true);
                Preferencias.StateManager.ChangeState(RibbonState.Normal);
            }
            catch (Exception exc)
            {
                Preferencias.StateManager.ChangeState(RibbonState.Normal);
                TratadorDeErro.Instancia.Tratar(exc);
            }
        }

        public void AcionarRotinaRelatorioHistoricosBancarios()
        {
            using (var tela = new FormReportHistorico(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioDocumentos()
        {
            using (var tela = new FormReportDocumento(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioContasAPagarEmAberto()
        {
            using (var form = new FormReportContaPagarAberto(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioContasAPagarQuitadas()
        {
            using (var form = new FormReportContaPagarQuitado(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioContasAReceberEmAberto()
        {
            using (var form = new FormReportContaReceberAberto(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioContasAReceberQuitadas()
        {
            using (var form = new FormReportContaReceberQuitado(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioExtratoReal()
        {
            // The statement report dialogs receive the whole logged branch object, where most
            // other report dialogs get only its company name.
            using (FormReportExtratoBancarioReal form = new FormReportExtratoBancarioReal(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioExtratoConciliado()
        {
            using (FormReportExtratoBancarioConciliado form = new FormReportExtratoBancarioConciliado(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioExtratoNaoConciliado()
        {
            using (FormReportExtratoBancarioDocumentoNaoConciliados form = new FormReportExtratoBancarioDocumentoNaoConciliados(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioExtratoPreDatado()
        {
            using (FormReportExtratoBancarioDocumentoPreDatados form = new FormReportExtratoBancarioDocumentoPreDatados(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioExtratoPorHistoricoBancario()
        {
            using (FormReportExtratoBancarioPorHistorico form = new FormReportExtratoBancarioPorHistorico(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioFechamentoDeCaixa()
        {
            using (var form = new FormReportFechamentoCaixa(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioFinanceiroSintetico()
        {
            using (FormReportFinanceiroSintetico form = new FormReportFinanceiroSintetico(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioFinanceiroAnaliticoPorConta()
        {
            using (FormReportFinanceiroPorPorConta form = new FormReportFinanceiroPorPorConta(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioFinanceiroAnaliticoPorGrupoOuCentroDeResultado()
        {
            using (FormReportFinanceiroPorResultado form = new FormReportFinanceiroPorResultado(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada.RazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioFinanceiroSinteticoDoExercicio()
        {
            // The name comes from Preferencias.FilialRazaoSocial rather than from the branch
            // singleton used by the dialogs above. The simplified and church reports below take it
            // from the same place.
            using (FormReportFinanceiroSinteticoAnual form = new FormReportFinanceiroSinteticoAnual(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioFinanceiroGeralDoPeriodo()
        {
            // This dialog receives the whole preferences object instead of the logo and name
            // values.
            using (var form = new FormRelatorioFechamentoDoPeriodo(ReportViewer, Preferencias))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioReceitasEDespesasNoPeriodo()
        {
            using (FormReportSimplificado_ReceitasEDespesas form = new FormReportSimplificado_ReceitasEDespesas(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioReceitasEDespesasNoExercicio()
        {
            using (FormReportSimplificado_ReceitasDespesasAnual form = new FormReportSimplificado_ReceitasDespesasAnual(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial))
            {
                form.ShowDialog();
            }
        }

        public async Task AcionarRotinaRelatorioEspelhoLancamento(TituloDto titulo)
        {
            // A null title ends the routine before any query runs and before anything is shown.
            if (titulo == null)
            {
                return;
            }

            Pessoa pessoa = null;
            IList<CustoDto> custos = null;
            // The person and the costs are loaded on a worker thread. titulo.Pessoa must be set,
            // or the lookup throws, and since there is no catch here the exception reaches the
            // caller through the returned Task.
            await Task.Run(() =>
            {
                // FirstOrDefault yields null when no person has that id, and the report is then
                // built with a null person.
                pessoa = new ControladorPessoa().Consultar().Where(x => x.PessoaId == titulo.Pessoa.PessoaId).FirstOrDefault();
                custos = new ConsultaTituloComCusto().ConsultarTitulosComCusto(titulo.TituloId).Custos;
                // The loaded costs are written into the caller's title object, so the caller sees
                // the new Custos after the await.
                titulo.Custos = custos;
            });

            var report = new ReportEspelhoLancamentoTitulo(Preferencias.ParametroGeralLogotipoImagem, FilialSingleton.Instancia.FilialLogada, pessoa);
            // The report's data source is a one-element list holding the title, so the report
            // prints a single record.
            report.DataSource = new List<TituloDto>() { titulo };
            // Any classification other than Pagamento gets the receivables title.
            var tipo = titulo.Classificacao == Classificacao.Pagamento ? "Espelho de contas a pagar" : "Espelho de contas a receber";
            // This routine changes no ribbon state, unlike the chart of accounts and bank account
            // reports.
            ReportViewer.Show(report, tipo, true);
        }

        public void AcionarRotinaRelatorioReceitasDespesasPorClassificacao()
        {
            // The dialog is shown modally without a using block, so nothing here disposes it after
            // it closes.
            var tela = new FormReportReceitasDespesasPorClassificacaoContabil(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial);
            tela.ShowDialog();
        }

        public void AcionarRotinaRelatorioFinanceiroSinteticoAgrupadoPorConta()
        {
            // Opened the same way as the classification report above, modally and without a using
            // block.
            var tela = new FormReportSinteticoAgrupadoPorConta(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial);
            tela.ShowDialog();
        }

        public void AcionarRotinaRelatorioIgrejaEntradasESaidasPeriodo()
        {
            using (var tela = new FormReportRelatorioIgreja_EntradasSaidas(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioIgrejaEntradasESaidasExercicio()
        {
            using (var tela = new FormReportRelatorioIgreja_EntradasSaidasAnual(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioIgrejaFichaDizimista()
        {
            // The tither record report receives the same viewer, logo and preferences-based name
            // as the church reports above.
            using (var tela = new FormReportFichaDizimista(ReportViewer, Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial))
            {
                tela.ShowDialog();
            }
        }

        public void AcionarRotinaTestesDeIntegracao()
        {
            // The integration tests screen opens as a non-modal MDI child, like the registration
            // screens at the top.
            new FormIntegracaoTestes { MdiParent = FormParent }.Show();
        }
    }
}
