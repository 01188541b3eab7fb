/*
 * Ribbon menu click handlers for the main form, grouped by module: accounting, convention, stock
 * and financial. Nearly every handler hands the click to a static routine on
 * MenusModuloContabilidade, MenusModuloConvencao, MenusModuloEstoque or MenusModuloFinanceiro, and
 * that routine opens the screen or builds the report. Some async handlers switch the ribbon to
 * RibbonState.InfiniteProgress through ChangeState, await the routine, and then set
 * RibbonState.Normal on both the success path and the error path. Caught exceptions go to the
 * shared TratadorDeErro.Instancia after the ribbon state has been reset. A few handlers run their
 * work on a thread-pool thread with Task.Run and come back to the UI thread to update the ribbon.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Business.Estoque.Servicos;
using ELLEVIO.Business.Servicos;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.UI.Cadastros.Servicos;
using ELLEVIO.UI.Contabilidade;
using ELLEVIO.UI.Convencao;
using ELLEVIO.UI.Estoque;
using ELLEVIO.UI.Estoque.Servicos;
using ELLEVIO.UI.Financeiro;
using System;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Sistema
{
    /// <summary>
    ///  Ações dos itens de menu da fita ribbon
    /// </summary>
    public partial class FormSistema : RibbonForm, IRibbonStateManager
    {
        #region Botões de Menu - Contabilidade

        /// <summary>
        /// This handler is async void because DevExpress ItemClick handlers must return void. An
        /// exception that escapes an async void method is raised on the UI synchronization context,
        /// so the try/catch below keeps report failures inside this handler.
        /// </summary>
        private async void btnContabilidade_RelatorioParticipantesCadastroIncompleto_ItemClick(object sender, ItemClickEventArgs e)
        {
            // InfiniteProgress is set before the await so the ribbon shows work in progress for
            // the whole report. Both the success and the error path set it back to Normal.
            ChangeState(RibbonState.InfiniteProgress);

            // The try block covers both the awaited report and the reset to Normal, so a failure
            // at either point reaches the catch.
            try
            {
                // Awaiting here without ConfigureAwait(false) resumes on the WinForms UI thread.
                // That is why the ChangeState call right after the await can touch the ribbon
                // directly.
                await MenusModuloContabilidade.AcionarRotinaRelatorioRelacaoDeParticipantesComCadastroIncompleto();
                // This line runs only once the report task has finished without throwing. A
                // faulted task skips it and goes straight to the catch, which does its own reset.
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                // The ribbon returns to Normal before the error is reported, so it never stays in
                // InfiniteProgress while the error handler runs.
                ChangeState(RibbonState.Normal);
                // Every caught error in this file goes to the same TratadorDeErro.Instancia
                // object, so all menu failures are handled in one consistent way.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// This is a plain synchronous forwarder. It does not touch the ribbon state and has no
        /// try/catch, so anything the routine throws propagates back to the DevExpress code that
        /// raised ItemClick.
        /// </summary>
        private void btnContabilidadeRelacionaContaBancariaXContaContabil_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The routine takes no arguments here. Any selection or confirmation the user must
            // make happens inside MenusModuloContabilidade.
            MenusModuloContabilidade.AcionarRotinaRelacaoContaBancariaXContaContabil();
        }

        private void btnContabilidadeRelacionaPessoaXParticipante_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloContabilidade.AcionarRotinaRelacaoPessoaXParticipante();
        }

        /// <summary>
        /// This is the accounting classifications report in alphabetical order.
        /// </summary>
        private async void btnContabilidade_ClassificacoesContabeis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The progress state is set before the try block, so the catch covers only the report
            // call and the reset to Normal.
            ChangeState(RibbonState.InfiniteProgress);

            try
            {
                // The flag chooses between the alphabetical layout and the code-order layout of the
                // same report. The handler that follows passes false.
                await MenusModuloContabilidade.AcionarRotinaRelatorioClassificacoesContabeis(ordemAlfabetica: true);
                // Normal is restored only after the awaited report task completes.
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                // The ribbon is reset before the error handler runs, which keeps the progress
                // state from staying visible if the handler shows a dialog.
                ChangeState(RibbonState.Normal);
                // The exception is passed on as it is, with no wrapping or extra context added
                // here.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// This is the same report as the one above, in account code order instead of
        /// alphabetical order.
        /// </summary>
        private async void btnContabilidade_ClassificacoesContabeisCodigo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The state sequence matches the alphabetical variant above. The only difference
            // between the two handlers is the flag value passed to the report routine.
            ChangeState(RibbonState.InfiniteProgress);

            try
            {
                // Passing false selects the code-order layout of the same routine that the
                // previous handler calls with true.
                await MenusModuloContabilidade.AcionarRotinaRelatorioClassificacoesContabeis(ordemAlfabetica: false);
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                ChangeState(RibbonState.Normal);
                // The error path matches the alphabetical variant: reset first, then hand the
                // exception to the shared handler.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// This button sits in the accounting region, but it calls MenusModuloFinanceiro. Anyone
        /// moving or renaming these routines has to keep that cross-module call in mind.
        /// </summary>
        private void btnContabilidadeReprocessarRegimeCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The call is synchronous and shows no ribbon progress. Any long reprocessing work
            // runs inside the routine's own flow.
            MenusModuloFinanceiro.AcionarRotinaReprocessarRegimeDeCaixa();
        }

        /// <summary>
        /// This handler has no try/catch, so errors thrown by the import routine propagate to the
        /// caller of ItemClick.
        /// </summary>
        private void btnContabilidade_SistemaELMEZA_ImportarPlanilha_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other accounting routines here, the ELMEZA spreadsheet import receives the
            // main form as an argument.
            MenusModuloContabilidade.AcionarRotinaImportacaoElmeza(this);
        }
        #endregion

        #region Botões de Menu - Convenção

        /// <summary>
        /// The convention handlers from here on are mostly synchronous forwarders with no
        /// arguments. None of them change the ribbon state.
        /// </summary>
        private void btnConvencaoCampos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each AcionarRotina call decides on its own which screen to open and how to show it.
            MenusModuloConvencao.AcionarRotinaCampos();
        }

        private void btnConvencaoIgrejas_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaIgrejas();
        }

        private void btnConvencaoCargos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaCargos();
        }

        private void btnConvencaoFuncoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaFuncoes();
        }

        private void btnConvencaoOcorrencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaOcorrencias();
        }

        private void btnConvencaoEscolaridades_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaEscolaridades();
        }

        private void btnConvencaoFormacao_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaFormacaoAcademica();
        }

        private void btnConvencaoProfissoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaProfissoes();
        }

        private void btnConvencaoMembros_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The members screen is opened the same way as the other record screens, with no
            // parameters from this form.
            MenusModuloConvencao.AcionarRotinaMembros();
        }

        private void btnConvencaoCadastroProvisorio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This opens the provisional registration routine, which is a separate entry point
            // from the full members screen above.
            MenusModuloConvencao.AcionarRotinaCadastroProvisorio();
        }

        private void btnConvencaoInativos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaInativos();
        }

        /// <summary>
        /// This button has no routine behind it. A click only shows an information message saying
        /// the feature is not available.
        /// </summary>
        private void btnConvencaoRegistroOcorrencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The message goes through the shared CustomMessageBox.Instance, written with its full
            // namespace because no using directive covers it.
            ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowInformationMessage("Este recurso não está disponível.");
        }

        private void btnConvencaoRemessaCredenciais_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This calls the credential shipment routine. Its name in the code is
            // AcionarRotinaRemessas, not a name that mentions credentials.
            MenusModuloConvencao.AcionarRotinaRemessas();
        }

        private void btnConvencaoEmissaoCartas_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaEmissaoDeCartas();
        }

        private void btnConvencaoExercicios_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaExercicios();
        }

        private void btnConvencaoReunioes_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaReunioes();
        }

        /// <summary>
        /// Unlike the plain inscriptions handler further down, this one first loads the current
        /// meeting and passes it to the routine. The ribbon state is not changed while the lookup
        /// runs.
        /// </summary>
        private async void btnConvencaoInscricoes2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The try block covers both the background lookup and the opening of the routine, so a
            // failure in either one reaches TratadorDeErro.
            try
            {
                // The meeting query runs on a thread-pool thread through Task.Run, so the UI
                // thread is not blocked while it waits for data. The await then resumes on the UI
                // thread.
                var reuniao = await Task.Run(() =>
                {
                    // A new ControladorReuniaoDto is created on every click, so no controller
                    // state is kept between lookups.
                    return new ControladorReuniaoDto().ConsultarReuniaoAtual();
                }) as ReuniaoDto;

                // When there is no current meeting, the handler stops silently. No message is
                // shown and the routine is not opened.
                if (reuniao == null)
                    return;

                // This line runs on the UI thread after the await, so the routine can open its
                // form with the meeting it received.
                MenusModuloConvencao.AcionarRotinaInscricoesDaReuniao(reuniao);
            }
            catch (Exception ex)
            {
                // Errors from the query and from the routine both end up here.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// This variant calls the inscriptions routine without a meeting. Choosing which data to
        /// use is left to the routine.
        /// </summary>
        private void btnConvencaoInscricoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaInscricoes();
        }

        private void btnConvencaoMensalidades_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same unavailable-feature message as the occurrence register button.
            ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowInformationMessage("Este recurso não está disponível.");
        }

        private void btnConvencaoQuadro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is also an unavailable-feature button with the same message.
            ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowInformationMessage("Este recurso não está disponível.");
        }

        /// <summary>
        /// The convention report handlers are async void and await their routine with no try/catch
        /// and no ribbon state change. An exception from the awaited task is rethrown onto the UI
        /// synchronization context.
        /// </summary>
        private async void btnConvencaoRelatorioCampos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Awaiting the task keeps the handler alive until the report routine has finished. The
            // handler itself does nothing afterwards.
            await MenusModuloConvencao.AcionarRotinaRelatorioCampos();
        }

        private async void btnConvencaoRelatorioigrejas_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloConvencao.AcionarRotinaRelatorioIgrejas();
        }

        private async void btnConvencaoRelatorioCargos_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloConvencao.AcionarRotinaRelatorioCargos();
        }

        private async void btnConvencaoRelatorioFuncoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloConvencao.AcionarRotinaRelatorioFuncoes();
        }

        private async void btnConvencaoRelatorioEscolaridades_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloConvencao.AcionarRotinaRelatorioEscolaridades();
        }

        private async void btnConvencaoRelatorioFormacoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloConvencao.AcionarRotinaRelatorioFormacoesAcademicas();
        }

        private async void btnConvencaoRelatorioProfissoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloConvencao.AcionarRotinaRelatorioProfissoes();
        }

        private async void btnConvencaoRelatorioOcorrencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloConvencao.AcionarRotinaRelatorioOcorrencias();
        }

        private void btnConvencaoRelatorioMembros_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the report handlers around it, this one is synchronous and does not await
            // anything.
            MenusModuloConvencao.AcionarRotinaRelatorioMembros();
        }

        private async void btnVeltavexRelatorioPresidentesDeCampo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This passes null as the routine's only argument. The routine alone decides how it
            // treats a null value.
            await MenusModuloConvencao.AcionarRotinaRelatorioPresidenteDeCampos(null);
        }

        private void btnConvencaoRelatorioInadimplentes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is a synchronous call, so whatever the routine does runs directly on the
            // click's UI thread.
            MenusModuloConvencao.AcionarRotinaRelatorioMembrosInadimplentes();
        }

        private async void btnConvencaoRelatorioFichaVELTAVEX_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These two ficha reports follow the same await-only pattern as the other convention
            // reports.
            await MenusModuloConvencao.AcionarRotinaRelatorioFichaVELTAVEX();
        }

        private async void btnConvencaoRelatorioFichaRALVAVEX_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloConvencao.AcionarRotinaRelatorioFichaRALVAVEX();
        }

        private async void btnConvencaoRelatorioResultadoReuniao_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Here the meeting-result report is awaited with no meeting argument. This differs
            // from the inscriptions handler, which looks up the current meeting first.
            await MenusModuloConvencao.AcionarRotinaRelatorioResultadoReuniao();
        }

        private void btnConvencaoManutencaoFotos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloConvencao.AcionarRotinaManutencaoDeFotos();
        }

        private void btnConvencaoRelatorioResultadoAnual_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The annual result report is started synchronously, unlike the meeting result report
            // above.
            MenusModuloConvencao.AcionarRotinaRelatorioResultadoAnual();
        }

        private void btnUtilitarios_ExportarCadastrosConvencao_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This button is named as a utility, but it calls the convention module's export
            // routine.
            MenusModuloConvencao.AcionarRotinaExportacaoCadastros();
        }

        private void btnConvencaoProcessarStripe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This starts processing of payment receipts from Stripe through the convention
            // module. It shows no ribbon progress and catches no errors here.
            MenusModuloConvencao.AcionarRotinaProcessarRecebimentosStripe();
        }

        #endregion

        #region Botões de Menu - Estoque

        /// <summary>
        /// The stock handlers from here on open registration screens through MenusModuloEstoque
        /// with no arguments, except where noted.
        /// </summary>
        private void btnEstoqueCategorias_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuCategorias();
        }

        private void btnEstoqueMarcas_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuMarcas();
        }

        private void btnUnidadesMedida_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuUnidadesDeMedida();
        }

        private void btnEstoqueProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuProdutos();
        }

        private void btnEstoqueDepositos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuDepositos();
        }

        private void btnEstoqueConversoesUnidadeMedida_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuConversoesUnidadeMedida();
        }

        private void btnEstoqueNCM_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The routine name combines NCM and IBPT in one screen, reached from the button named
            // only NCM.
            MenusModuloEstoque.AcionarMenuNCM_IBPT();
        }

        private void btnEstoqueCores_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuCores();
        }

        private void btnEstoqueTamanhos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuTamanhos();
        }

        private void btnEstoqueGradeProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This opens the product grid screen. The colour and size screens above are separate
            // entry points.
            MenusModuloEstoque.AcionarMenuGradesDeProdutos();
        }

        /// <summary>
        /// This handler builds a fixed list of movements in memory and passes it straight to
        /// CalculadoraDeCustoMedio. It reads nothing from the database and changes no ribbon state.
        /// </summary>
        private void btnUtilitarioCustoMedio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The list is written with its full generic type name because this file has no using
            // directive for System.Collections.Generic.
            var movimentos = new System.Collections.Generic.List<MovimentoItemCustoDto>();

            // Every row uses ProdutoId 1. Rows with Classificacao 1 carry a unit value, for
            // example 100 units at 10, and rows with Classificacao 2 carry a unit value of 0.
            movimentos.Add(new MovimentoItemCustoDto() { ProdutoId = 1, Data = new System.DateTime(2022, 1, 1), Classificacao = 1, Quantidade = 100, ValorUnitario = 10 });
            movimentos.Add(new MovimentoItemCustoDto() { ProdutoId = 1, Data = new System.DateTime(2022, 1, 3), Classificacao = 2, Quantidade = 50, ValorUnitario = 0 });
            movimentos.Add(new MovimentoItemCustoDto() { ProdutoId = 1, Data = new System.DateTime(2022, 1, 5), Classificacao = 2, Quantidade = 30, ValorUnitario = 0 });

            // This second Classificacao 1 row brings in 100 units at 13, after the first 100 units
            // have been reduced by the 50 and 30 below it.
            movimentos.Add(new MovimentoItemCustoDto() { ProdutoId = 1, Data = new System.DateTime(2022, 1, 8), Classificacao = 1, Quantidade = 100, ValorUnitario = 13 });
            movimentos.Add(new MovimentoItemCustoDto() { ProdutoId = 1, Data = new System.DateTime(2022, 1, 10), Classificacao = 2, Quantidade = 5, ValorUnitario = 0 });
            movimentos.Add(new MovimentoItemCustoDto() { ProdutoId = 1, Data = new System.DateTime(2022, 1, 12), Classificacao = 2, Quantidade = 2, ValorUnitario = 0 });
            // The last two rows share the same day, with 50 units at 9 and 100 at 8. Their
            // relative order therefore depends only on their position in the list.
            movimentos.Add(new MovimentoItemCustoDto() { ProdutoId = 1, Data = new System.DateTime(2022, 1, 15), Classificacao = 1, Quantidade = 50, ValorUnitario = 9 });
            movimentos.Add(new MovimentoItemCustoDto() { ProdutoId = 1, Data = new System.DateTime(2022, 1, 15), Classificacao = 1, Quantidade = 100, ValorUnitario = 8 });

            // A new calculator is created for each click and receives the whole list in one call.
            // The handler does nothing with the call afterwards.
            new CalculadoraDeCustoMedio().Calcular(movimentos);

        }

        /// <summary>
        /// This handler sets the ribbon state inside the try block and gives a message text, so the
        /// progress display names the running task.
        /// </summary>
        private async void btnEstoque_AtualizarCustoMedio_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The text passed with InfiniteProgress is shown only while the update runs. The
                // later call to Normal carries no text.
                ChangeState(RibbonState.InfiniteProgress, "Atualizando custo médio...");

                // The update runs on a thread-pool thread so the UI thread stays free to repaint
                // the progress ribbon during the work.
                await Task.Run(() =>
                {
                    // A new ControladorMovimentoEstoque is created on the background thread and
                    // called with null. The controller decides what that argument means.
                    new ControladorMovimentoEstoque().AtualizarCustoMedio(null);
                });

                // This runs on the UI thread after the background task ends without an error.
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                ChangeState(RibbonState.Normal);
                // Background exceptions come back through the awaited task and are handled here on
                // the UI thread.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// This refreshes the last purchase price of products, using the same
        /// InfiniteProgress/Normal pattern as the average-cost update.
        /// </summary>
        private async void btnEstoque_AtualizarPrecoCompra_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The try/catch wraps the state change as well as the background work, the same as in
            // the average-cost handler.
            try
            {
                // The progress text tells the user which update is running.
                ChangeState(RibbonState.InfiniteProgress, "Atualizando último preço de compra...");

                // Task.Run keeps the price update off the UI thread for its whole run.
                await Task.Run(() =>
                {
                    // The product controller is created inside the background delegate, so it
                    // lives only for this one update.
                    new ControladorProduto().AtualizarUltimoPrecoDeCompra();
                });

                // The state returns to Normal only after the background task has finished.
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                // The state goes back to Normal first, then the error is passed to TratadorDeErro.
                ChangeState(RibbonState.Normal);
                // Errors from the background update are rethrown at the await and reach this line.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// The stock movement routine receives two newly created screen objects, one for people and
        /// one for products, on every click.
        /// </summary>
        private void btnEstoque_EntradasSaidas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Because new TelaCadastroPessoa and TelaCadastroProduto instances are built on each
            // click, no screen instance is shared between openings of the movement routine.
            MenusModuloEstoque.AcionarMenuMovimentacaoDeEstoque(new TelaCadastroPessoa(), new TelaCadastroProduto());
        }

        private void btnEstoque_ConsultarEstoque_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This opens the stock balance query with no arguments.
            MenusModuloEstoque.AcionarMenuSaldosDoEstoque();
        }

        private void btnEstoque_RelatorioEstoqueAtual_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuRelatorioEstoqueAtual();
        }

        private void btnEstoque_RelatorioMovimentacaoEstoque_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuRelatorioMovimentoEstoque();
        }

        /// <summary>
        /// Unlike the accounting reports, this handler sets the progress state inside the try
        /// block. A failure in ChangeState itself is therefore also passed to TratadorDeErro.
        /// </summary>
        private async void btnEstoque_RelatorioProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // No message text is given, unlike the two background update handlers above.
                ChangeState(RibbonState.InfiniteProgress);
                // InfiniteProgress covers the full await; Normal is set on both exit paths.
                await MenusModuloEstoque.AcionarMenuRelatorioProdutos();
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                ChangeState(RibbonState.Normal);
                // The ribbon is reset before the handler runs, as in every other catch in this
                // file.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnEstoque_RelatorioMovimentacaoItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item-movement, deposit-statement and location reports are started synchronously
            // and do not show ribbon progress.
            MenusModuloEstoque.AcionarMenuRelatorioMovimentacaoDeItem();
        }

        private void btnEstoque_RelatorioExtratoDeposito_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloEstoque.AcionarMenuRelatorioMovimentacaoPorDeposito();
        }

        private void btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the last stock handler. It opens the current stock report grouped by
            // physical location.
            MenusModuloEstoque.AcionarMenuRelatorioEstoqueAtualPorLocalizacao();
        }

        #endregion

        #region Botões de Menu - Financeiro

        /// <summary>
        /// The financial handlers are synchronous forwarders to MenusModuloFinanceiro unless they
        /// are marked async.
        /// </summary>
        private void btnFinanceiroAnaliseConsultaLancamentosCustoDespesas_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaAnaliseConsultaLancamentosDeCusto();
        }

        private void btnFinanceiroCalculadoraJuros_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaCalculadoraDeJuros();
        }

        private void btnFinanceiroImportacaoChequesProsoft_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button name mentions cheques, but the routine called is the net payroll import.
            // The behaviour comes from the routine, not from the button name.
            MenusModuloFinanceiro.AcionarRotinaImportacaoFolhaLiquidosProsoft();
        }

        private void btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Card transactions and card fees are imported by two separate routines, reached from
            // two separate buttons.
            MenusModuloFinanceiro.AcionarRotinaImportacaoTransacoesPagSeguro();
        }

        private void btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaImportacaoTaxasPagSeguro();
        }

        private void btnFinanceiroContratosRadio_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaContratosRadio();
        }

        private void btnFinanceiroCarteiras_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaCarteiras();
        }

        private void btnFinanceiroConsultaBoletos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaBoletos();
        }

        private void btnFinanceiroRetorno_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The return and shipment buttons call the separate AcionarRotinaRetorno and
            // AcionarRotinaRemessa routines.
            MenusModuloFinanceiro.AcionarRotinaRetorno();
        }

        private void btnFinanceiroRemessa_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRemessa();
        }

        private void btnGrupoResultado_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaGruposDeResultado();
        }

        /// <summary>
        /// This handler follows the same pattern as the others even though its name uses the bar
        /// prefix instead of btn.
        /// </summary>
        private void barCentroResultado_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaCentrosDeResultado();
        }

        private void btnSetores_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaSetores();
        }

        private void btnFonteReceita_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaFontesDeReceita();
        }

        private void btnCentroCusto_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaCentrosDeCusto();
        }

        /// <summary>
        /// The four sub-level buttons each open their own routine, from level 1 to level 4, with no
        /// shared parameter.
        /// </summary>
        private void btnSubnivel1_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaSubnivel1();
        }

        private void btnSubnivel2_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaSubnivel2();
        }

        private void btnSubnivel3_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaSubnivel3();
        }

        private void btnSubnivel4_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaSubnivel4();
        }

        private void btnPlanoContas_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaPlanoDeContas();
        }

        private void btnBancos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaBancos();
        }

        private void btnContasBancarias_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaContasBancarias();
        }

        private void btnDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaDocumentos();
        }

        private void btnHistoricosPadrao_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaHistoricosBancarios();
        }

        private void btnModelosCheques_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaModelosDeCheque();
        }

        /// <summary>
        /// Receivables and payables each come in two entry points: a single entry (Avulso) and an
        /// instalment entry (Parcelado) for the multiple-title buttons.
        /// </summary>
        private void btnTituloReceberAvulso_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaLancamentoAReceberAvulso();
        }

        private void btnTituloReceberMultiplo_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaLancamentoAReceberParcelado();
        }

        private void btnTituloPagarAvulso_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaLancamentoAPagarAvulso();
        }

        private void btnTituloPagarMultiplo_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaLancamentoAPagarParcelado();
        }

        /// <summary>
        /// These three listings open title entries for receivables, for payables and per person.
        /// </summary>
        private void btnContasReceber_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaLancamentosDeTitulosAReceber();
        }

        private void btnContasPagar_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaLancamentosDeTitulosAPagar();
        }

        private void btnTitulosPorPessoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaLancamentosDeTituloPorPessoa();
        }

        private void btnLancamentosBancarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The bank entries button opens the routine for entries of available funds
            // (Disponivel).
            MenusModuloFinanceiro.AcionarRotinaLancamentosDoDisponivel();
        }

        private void btnFinanceiroRelatorio_Igreja_EntradasSaidasPeriodo_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioIgrejaEntradasESaidasPeriodo();
        }

        private void btnFinanceiroRelatorio_Igreja_EntradasSaidasAnual_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The annual button calls the routine that covers a fiscal year (Exercicio), while the
            // previous button covers a chosen period.
            MenusModuloFinanceiro.AcionarRotinaRelatorioIgrejaEntradasESaidasExercicio();
        }

        private void btnFinanceiroFormulario_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Continuous-form cheque printing and single-cheque printing are separate routines.
            MenusModuloFinanceiro.AcionarRotinaImpressaoChequeFormularioContinuo();
        }

        private void btnFinanceiroChequeAvulso_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaImpressaoChequeAvulso();
        }

        private void btnFinanceiroAnaliseGraficoProdutividadePorUsuario_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaAnaliseGraficoProdutividade();
        }

        private void BtnFinanceiroImpressaoImportarPlanilhaParaCheques_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This imports a spreadsheet used for issuing cheques, which is a different routine
            // from the net payroll imports.
            MenusModuloFinanceiro.AcionarRotinaImportacaoPlanilhaParaEmissaoDeCheques();
        }

        private void btnFinanceiroRelFinanceiroSinteticoExercicio_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioFinanceiroSinteticoDoExercicio();
        }

        private void btnFinanceiro_ImportarLiquidosPersonalizado_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaImportacaoFolhaLiquidosPersonalizado();
        }

        private void btnFinanceiroContadorDinheiro_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaContadorDeDinheiro();
        }

        private void btnFinanceiroRelGrupos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioGruposDeResultado();
        }

        private void btnFinanceiroRelCentros_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioCentrosDeResultado();
        }

        /// <summary>
        /// The chart of accounts and bank account reports are async void and are awaited without a
        /// try/catch or a ribbon state change. An exception is rethrown onto the UI synchronization
        /// context.
        /// </summary>
        private async void btnFinanceiroRelPlano_ItemClick(object sender, ItemClickEventArgs e)
        {
            await MenusModuloFinanceiro.AcionarRotinaRelatorioPlanoDeContas();
        }

        private async void btnFinanceiroRelContasBancarias_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Awaiting keeps the handler running until the report task finishes.
            await MenusModuloFinanceiro.AcionarRotinaRelatorioContasBancarias();
        }

        private void btnFinanceiroRelHistoricos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioHistoricosBancarios();
        }

        private void btnFinanceiroRelDocumentos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioDocumentos();
        }

        private void btnRelatorioFinanceiroContasAPagarAberto_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Open and settled titles are reported by separate routines, for payables here and for
            // receivables below.
            MenusModuloFinanceiro.AcionarRotinaRelatorioContasAPagarEmAberto();
        }

        private void btnRelatorioFinanceiroContasAPagarQuitado_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioContasAPagarQuitadas();
        }

        private void btnRelatorioFinanceiroContasAReceberAberto_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioContasAReceberEmAberto();
        }

        private void btnRelatorioFinanceiroContasAReceberQuitado_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenusModuloFinanceiro.AcionarRotinaRelatorioContasAReceberQuitadas();
        }

        private void btnFinanceiroExtratoReal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The last financial handler opens the real statement report synchronously.
            MenusModuloFinanceiro.AcionarRotinaRelatorioExtratoReal();
        }

        #endregion
    }
}
