/*
 * Connects the ribbon buttons of the main form to the routines of the Financeiro, Igreja, Produção
 * and Estoque menu modules, and holds a few small helpers used by the form. Most click handlers
 * call a static module routine directly and synchronously, so the ribbon state does not change and
 * any exception goes back to the ribbon's click dispatch. Handlers whose routine returns a Task go
 * through ExecutarRotina instead. ExecutarRotina shows infinite progress on the ribbon while the
 * routine runs, always returns the ribbon to Normal, and passes any failure to TratadorDeErro. The
 * other helpers open the file manager on a file and apply the saved skin and palette.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using ELLEVIO.Business;
using ELLEVIO.Shared.Services;

namespace ELLEVIO.UI.Sistema
{
    /// <summary>
    ///  Itens da fita ligados pelo designer às rotinas dos módulos
    /// </summary>
    public partial class FormSistema
    {
        /// <summary>
        /// Runs an asynchronous module routine with the ribbon in progress, as the report handlers
        /// of FormSistema.RibbonMenus.cs do.
        /// </summary>
        private async void ExecutarRotina(Func<Task> rotina)
        {
            // The progress state is set before the routine is called, so it is already in effect
            // when the routine starts work and stays in effect for the whole await.
            ChangeState(RibbonState.InfiniteProgress);
            // The try covers both the routine and the first reset. Whichever way the routine ends,
            // exactly one of the two ChangeState(RibbonState.Normal) calls runs.
            try
            {
                // At the first await that has not yet completed, control goes back to the message
                // loop, so the form keeps responding while the report is built. Because the method
                // is async void, the click handler that called it returns at that moment and
                // cannot await the result or see its exceptions.
                await rotina();
                // Runs only when the routine completes without throwing. A failure skips this line
                // and restores the ribbon in the catch block instead.
                ChangeState(RibbonState.Normal);
            }
            catch (Exception ex)
            {
                // The ribbon is reset before the error is handed on. The progress state is
                // therefore cleared no matter what Tratar does or how long it takes.
                ChangeState(RibbonState.Normal);
                // The exception is handled here and not rethrown. In an async void method a
                // rethrow would not reach the click handler and would be raised on the
                // synchronization context.
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// Opens the file manager on the backup file: Explorer with the file selected on Windows,
        /// the folder through xdg-open elsewhere.
        /// </summary>
        private static void OpenExplorerAndSelectFile(string filePath)
        {
            // Any platform other than PlatformID.Unix goes to explorer.exe with /select, which
            // opens the containing folder with the file highlighted. On Unix only the folder is
            // opened, because GetDirectoryName drops the file name: /home/u/bkp/db.bak opens
            // /home/u/bkp. Both paths are wrapped in quotes so a path with spaces stays a single
            // argument. Only the xdg-open call is wrapped in a try: if it raises a Win32Exception,
            // for example when the program cannot be started, nothing opens and no error is
            // reported.
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                System.Diagnostics.Process.Start("explorer.exe", $"/select, \"{filePath}\"");
            else
                try { System.Diagnostics.Process.Start("xdg-open", $"\"{System.IO.Path.GetDirectoryName(filePath)}\""); } catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary> Aplica o tema e a paleta gravados nas preferências </summary>
        private void CarregarConfiguracaoDeTema()
        {
            // The skin changes only when a theme name was saved; with a null or empty name the
            // current skin stays. The palette is passed exactly as stored, with no check of its
            // own.
            if (!string.IsNullOrEmpty(Preferencias.Instancia.ParametroGeralTema))
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Preferencias.Instancia.ParametroGeralTema, Preferencias.Instancia.ParametroGeralTemaPaleta);
        }

        #region Botões de Menu - Financeiro

        /// <summary>
        /// Each handler in this region ignores sender and e and starts its module routine
        /// synchronously on the UI thread. None of them goes through ExecutarRotina, so the ribbon
        /// shows no progress state while they run.
        /// </summary>
        private void btnConsultarSituacao_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaConsultarSituacaoDoCaixa();
        private void btnFinanceiroBloquearCaixa_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaBloquearCaixa();
        private void btnFinanceiroExtratoConciliado_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioExtratoConciliado();
        private void btnFinanceiroExtratoNaoConciliado_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioExtratoNaoConciliado();
        private void btnFinanceiroExtratoPorHistorico_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioExtratoPorHistoricoBancario();
        private void btnFinanceiroExtratoPreDatado_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioExtratoPreDatado();
        private void btnFinanceiroLancamentosCaixaConferencia_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaLancamentosDoCaixa();
        private void btnFinanceiroLiberarCaixa_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaDesbloquearCaixa();
        private void btnFinanceiroRecibos_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRecibos();
        private void btnFinanceiroRelFechamentoCaixa_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioFechamentoDeCaixa();
        private void btnFinanceiroRelFinanceiroGeral_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioFinanceiroSintetico();
        private void btnFinanceiroRelFinanceiroPorConta_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioFinanceiroAnaliticoPorConta();
        private void btnFinanceiroRelPorGrupoOuCentro_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioFinanceiroAnaliticoPorGrupoOuCentroDeResultado();
        /// <summary>
        /// The designer links btnFinanceiroRelatorioFichaDizimista's ItemClick to this handler.
        /// That button carries the Tag FIN_I_REL_RESUMO_FINANCEIRO_ANUAL, but the handler reads
        /// neither the Tag nor the caption and always runs the dizimista ficha routine.
        /// </summary>
        private void btnFinanceiroRelatorioFichaDizimista_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioIgrejaFichaDizimista();
        private void btnFinanceiroTabelas_Agrupadores_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaAgrupadores();
        private void btnFinanceiro_ReceitasDespesasExercicio_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioReceitasEDespesasNoExercicio();
        private void btnFinanceiro_ReceitasDespesasPeriodo_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioReceitasEDespesasNoPeriodo();
        private void btnFinanceiro_ReceitasDespesasPorClassificacaoContabil_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioReceitasDespesasPorClassificacao();
        private void btnFinanceiro_RelatorioFinanceiroGeralPeriodo_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioFinanceiroGeralDoPeriodo();
        private void btnFinanceiro_RelatorioSinteticoAgrupadoPorConta_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaRelatorioFinanceiroSinteticoAgrupadoPorConta();
        /// <summary>
        /// The designer places this button in the Financeiro group of the Utilitários page, not on
        /// a Financeiro page. Its handler sits in this region because it calls the financial
        /// module.
        /// </summary>
        private void btnUtilitarios_TestesIntegracaoFinnceiroContabilidade_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloFinanceiro.AcionarRotinaTestesDeIntegracao();

        #endregion

        #region Botões de Menu - Igreja

        /// <summary>
        /// This region mixes two calling styles. Handlers that call a routine directly run it
        /// synchronously. Handlers that pass a method group to ExecutarRotina get the progress
        /// state and central error handling.
        /// </summary>
        private void btnIgrejaBemMovel_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaBensMoveis();
        private void btnIgrejaBensImoveis_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaBensImoveis();
        private void btnIgreja_Agenda_Calendario_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaAgendaCalendario();
        private void btnIgreja_Agenda_Lista_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaAgendaLista();
        private void btnIgreja_Caixa_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaMovimentoCaixa();
        private void btnIgreja_Cargos_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaCargos();
        private void btnIgreja_CartoesMembro_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaCartaoIdentificacao();
        private void btnIgreja_CertificadoApresentacaoCriancas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaCertificadoCrianca();
        private void btnIgreja_CertificadoConsagracao_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaCertificadoConsagracao();
        private void btnIgreja_EmissaoCarta_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaEmissaoCartas();
        private void btnIgreja_Escolaridades_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaEscolaridades();
        private void btnIgreja_Formacoes_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaFormacoes();
        private void btnIgreja_Funcoes_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaFuncoes();
        private void btnIgreja_Igrejas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaIgrejas();
        private void btnIgreja_Inativos_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaInativos();
        private void btnIgreja_Membros_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaMembros();
        private void btnIgreja_Ocorrencias_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaOcorrencias();
        private void btnIgreja_PlanoContas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaPlanoDeContas();
        private void btnIgreja_Profissoes_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaProfissoes();
        private void btnIgreja_QuadroDizimistas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaQuadroDizimistas();
        private void btnIgreja_Relatorio_Agenda_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeAgenda();
        private void btnIgreja_Relatorio_Aniversariantes_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeAniversariantes();
        /// <summary>
        /// A method group such as this one converts to Func&lt;Task&gt; only when the routine takes
        /// no arguments and returns Task. If the routine's signature changes, the call must change
        /// from ExecutarRotina to a direct call, or the reverse. The handler returns as soon as the
        /// routine first awaits.
        /// </summary>
        private void btnIgreja_Relatorio_Cargos_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeCargos);
        private void btnIgreja_Relatorio_EntradasSaidas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeEntradasESaidas();
        private void btnIgreja_Relatorio_Escolaridades_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeEscolaridades);
        /// <summary>
        /// The ficha de membro report follows the same wrapped path as the cargos report: progress
        /// state while it runs, then Normal, with failures sent to TratadorDeErro.
        /// </summary>
        private void btnIgreja_Relatorio_FichaMembro_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeFichaDeMembro);
        private void btnIgreja_Relatorio_FichaVELTAVEX_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeFichaVELTAVEX);
        private void btnIgreja_Relatorio_Ficha_RALVAVEX_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeFichaRALVAVEX);
        private void btnIgreja_Relatorio_Formacoes_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeFormacoes);
        private void btnIgreja_Relatorio_Funcoes_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeFuncoes);
        private void btnIgreja_Relatorio_ListagemContribuicoesIndividual_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeContribuicaoIndividual();
        /// <summary>
        /// The membros report is called directly, unlike the cargos and formações reports next to
        /// it. While it runs the ribbon stays in its current state, and any exception goes straight
        /// to the click dispatch.
        /// </summary>
        private void btnIgreja_Relatorio_Membros_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeMembros();
        private void btnIgreja_Relatorio_Obreiros_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeObreiros();
        private void btnIgreja_Relatorio_Ocorrencias_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeOcorrencias);
        private void btnIgreja_Relatorio_PlanoContas_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioPlanoDeContas);
        private void btnIgreja_Relatorio_Profissoes_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeProfissoes);
        private void btnIgreja_Relatorio_QuadroDizimistas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeQuadroDizimistas();
        private void btnIgrejas_RelatorioPatrimonio_Imoveis_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeBensImoveis();
        private void btnIgrejas_RelatorioPatrimonio_Moveis_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarRotinaRelatorioDeBensMoveis();
        private void btnRelatorioIgrejaListaIgrejas_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloIgreja.AcionarRotinaRelatorioDeIgrejas);
        /// <summary>
        /// The designer places this button in the Igreja group of the Utilitários page. It calls an
        /// AcionarMenu routine of the church module, not an AcionarRotina one.
        /// </summary>
        private void btnUtilitarios_ImportacaoCadastrosConvencao_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloIgreja.AcionarMenuUtilitarioImportacaoCadastros();

        #endregion

        #region Botões de Menu - Produção

        /// <summary>
        /// These handlers serve the buttons the designer links into the groups of the Produção
        /// page. The Acompanhamento group, which holds Painel de Controle, Insumos, Custo Orçado
        /// and Custo Realizado, is set to Visible = false there.
        /// </summary>
        private void btnProducaoInfestacao_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaInfestacao();
        private void btnProducao_Alertas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaAlertas();
        /// <summary>
        /// The same button is the target of badgeAlertaApolices, a Critical-style badge drawn on
        /// the button image that the designer creates hidden. Clicking only starts the policies
        /// routine; this handler does not change the badge.
        /// </summary>
        private void btnProducao_ApolicesSeguro_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaApolicesDeSeguros();
        private void btnProducao_Areas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaAreas();
        private void btnProducao_Atividades_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaAtividades();
        private void btnProducao_ConsumoEPI_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaEPIs();
        private void btnProducao_Culturas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaCulturas();
        private void btnProducao_CustoOrcado_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaCustoOrcado();
        private void btnProducao_CustoRealizado_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaCustoRealizado();
        private void btnProducao_Insumos_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaInsumos();
        private void btnProducao_Manutencoes_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaManutencoes();
        private void btnProducao_PainelControle_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaPainelDeControle();
        private void btnProducao_Patrimonio_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaPatrimonio();
        private void btnProducao_Plantios_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaPlantios();
        private void btnProducao_Pluviometria_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaPluviometria();
        private void btnProducao_Pragas_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaPragas();
        private void btnProducao_Producao_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaProducao();
        private void btnProducao_RelatorioAbastecimentosManutencoes_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaRelatorioAbastecimentosEManutencoes();
        /// <summary>
        /// The four policy reports (em vigência, próximos 30 dias, todas, vencidas) all go through
        /// ExecutarRotina. Their module routines must therefore stay parameterless and return Task.
        /// </summary>
        private void btnProducao_RelatorioApolices_EmVigencia_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloProducao.AcionarRotinaRelatorioApolicesEmVigencia);
        private void btnProducao_RelatorioApolices_Proximos30dias_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloProducao.AcionarRotinaRelatorioApolicesVencendoEm30Dias);
        private void btnProducao_RelatorioApolices_Todas_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloProducao.AcionarRotinaRelatorioApolicesTodasAsApolices);
        private void btnProducao_RelatorioApolices_Vencidas_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloProducao.AcionarRotinaRelatorioApolicesVencidasNosUltimos30Dias);
        private void btnProducao_RelatorioAtividades_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaRelatorioAtividades();
        /// <summary>
        /// The button named RelatorioColheita calls the module's RelatorioProducao routine. Its
        /// name and the routine it runs differ.
        /// </summary>
        private void btnProducao_RelatorioColheita_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaRelatorioProducao();
        private void btnProducao_RelatorioConsumoEPIs_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaRelatorioEPIs();
        /// <summary>
        /// The culturas report is wrapped, while the atividades report just above it is called
        /// directly. Only the wrapped one shows progress on the ribbon.
        /// </summary>
        private void btnProducao_RelatorioCulturas_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloProducao.AcionarRotinaRelatorioCulturas);
        private void btnProducao_RelatorioPatrimonio_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaRelatorioPatrimonio();
        private void btnProducao_RelatorioPlantios_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloProducao.AcionarRotinaRelatorioPlantios);
        private void btnProducao_RelatorioPropriedades_ItemClick(object sender, ItemClickEventArgs e) => ExecutarRotina(MenusModuloProducao.AcionarRotinaRelatorioPropriedadesEAreas);
        private void btnProducao_Safras_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaSafras();
        private void btnProducao_Venda_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloProducao.AcionarRotinaVenda();

        #endregion

        #region Botões de Menu - Utilitários

        /// <summary>
        /// The designer places this CSV registration tool in the Estoque group of the Utilitários
        /// page. It is delegated to the stock module's menu routine.
        /// </summary>
        private void btnUtilitarios_CadastroCSV_ItemClick(object sender, ItemClickEventArgs e) => MenusModuloEstoque.AcionarMenuFerramentaCadastroCSV();
        /// <summary>
        /// Each click builds a new form and makes this form its MDI parent; earlier instances are
        /// not reused. documentManager1 is attached to this form with a tabbed view, so the child
        /// opens as a tab and raises tabbedView1.DocumentAdded.
        /// </summary>
        private void btnUtilitarios_Estoque_Carga_Exemplo2_ItemClick(object sender, ItemClickEventArgs e) => new ELLEVIO.Carga.FormCargaEstoque_Exemplo2() { MdiParent = this }.Show();
        private void btnArquivo_Benchmark_ItemClick(object sender, ItemClickEventArgs e) => CustomMessageBox.Instance.ShowInformationMessage("Este recurso não está disponível.");

        #endregion
    }
}
