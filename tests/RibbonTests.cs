/*
 * Clicks ribbon buttons of the main window one by one and checks the first window or message each
 * opens, then drives two longer paths through the same window: the category list with its editor
 * and delete prompt, and the policy report preview. Each case talks to the window through
 * Tela.Instancia, reads and seeds the database through Tela and Banco, and undoes what it created
 * in a finally block. The category case snapshots the open forms first so that only the forms it
 * opened are closed. The policy case keeps the preview open, reads its printed bricks, and closes
 * it before asserting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELLEVIO.Model.Associacao;
using Xunit;
using static ELLEVIO.Tests.CadastrosTests;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// Each ribbon job, clicked in the main window as the administrator of the seed: the screen,
    /// dialog or message it opens comes up, and nothing is logged as an error.
    /// </summary>
    public class RibbonTests
    {
        /// <summary>
        /// Pairs of ribbon field name and the expected first entry of what opens. A window is named
        /// by its type name, so a generic form shows as FormSelecionar`1, the .NET name for a
        /// generic type with one type parameter. A message box is given as "MessageBox: " followed
        /// by its text. Several buttons share one target, such as FormSelecionarPeriodo or
        /// PrintPreviewFormEx, so a pair checks only the kind of window that opens and not its
        /// content.
        /// </summary>
        public static TheoryData<string, string> Botoes => new TheoryData<string, string>
        {
            // Arquivo
            { "btnArquivoAlterarFilial", "FormSelecionar`1" },
            { "btnCadastros_Filiais", "FormFilial" },
            { "btnPessoas", "FormPessoa" },
            { "btnPaises", "FormPais" },
            { "btnMunicipios", "FormMunicipio" },
            { "btnCadastros_Moedas", "FormMoeda" },
            { "btnArquivoRelFiliais", "FormReportFilial" },
            { "btnArquivoRelPessoas", "FormReportPessoa" },
            { "btnArquivoRelatoriosEtiquetasPessoas", "FormPessoaEtiqueta" },
            { "btnControleAcesso", "FormSecurity" },
            { "btnTrocarSenha", "FormTrocarSenha" },
            { "btnSistema_Auditoria", "FormAuditoria" },
            { "btnParametrizacao", "FormPreferencias" },
            { "btnEditorSQL", "FormSQL" },
            { "btnCopiaSeguranca", "MessageBox: Cópia de segurança realizada com sucesso." },
            { "btnArquivo_AtualizarSistema", "MessageBox: Você está usando a versão mais recente!" },
            { "bnArquivo_AtualizadorBancoDados", "FormAtualizadorBanco" },
            // Armazém
            { "btnArmazem_Safras", "FormSafra" },
            { "barButtonItem50", "FormArea" },
            // Associação
            { "btnAssociacaoInstituicoes", "FormInstituicao" },
            { "btnAssociacaoCursos", "FormCurso" },
            { "btnAssociacaoVeiculos", "FormVeiculo" },
            { "btnAssociacaoDocumentos", "FormTipoDocumento" },
            { "btnAssociacaoOcorrencias", "FormOcorrenciaAssociacao" },
            { "btnAssociacaoExercicios", "FormExercicio" },
            { "btnAssociacaoCategorias", "FormCategoria" },
            { "btnAssociacaoMatriculas", "FormMatricula" },
            { "btnAssociacaoGeracaoBoletos", "FormGerarBoletos" },
            { "btnAssociacaoQuadroAssociados", "FormQuadro" },
            { "btnAssociacaoVariaveis", "FormVariavel" },
            { "btnAssociacaoGerarDocumento", "FormGerarArquivo" },
            { "btnAssociacaoMensalidadesEmAberto", "FormReportMensalidadesEmAberto" },
            { "btnAssociacaoAlunosMatriculados", "FormReportMatriculadosDoExercicio" },
            // Contabilidade
            { "btnContabilidadePlanoContas", "FormContaContabil" },
            { "btnContabilidadeHistoricos", "FormHistoricoContabil" },
            { "btnContabilidade_Classificacao", "FormClassificacaoContabil" },
            { "btnContabilidadeRelacionaContaBancariaXContaContabil", "FormRelacaoContaBancariaXPlanoConta" },
            { "btnContabilidadeRelacionaPessoaXParticipante", "FormRelacaoPessoaXParticipante" },
            { "btnContabilidadeReprocessarRegimeCaixa", "FormReprocessarIntegracaoContabil" },
            { "btnContabilidadeLancamentos", "FormSelecionarPeriodo" },
            { "btnContabilidadeLancamentos_No_Exercicio", "FormSelecionarIntervalo" },
            { "btnContabilidadePartidaSimples", "FormSelecionarPeriodo" },
            { "btnContabilidadePartidaDobrada", "FormSelecionarPeriodo" },
            { "btnContabilidadeConsultaSaldosContas", "FormSelecionarPeriodo" },
            { "btnContabilidadeConsultaSaldosMensais", "FormSelecionarPeriodo" },
            { "btnContabilidadeConsultaFechamentoPlano", "FormSelecionarPeriodo" },
            { "btnContabilidadeConsultaRazaoAnalitico", "FormSelecionarPeriodo" },
            { "btnContabilidadeLCDPR_Caixa", "FormSelecionarPeriodo" },
            { "btnContabilidade_LanctosLCDPR_No_Exercicio", "FormSelecionarExercicio" },
            { "btnContabilidadeLcdprResumoAnual", "FormSelecionarExercicio" },
            { "btnContabilidadeLCDPR_Imoveis", "FormImovel" },
            { "btnContabilidadeGerarArquivoLcdpr", "FormGerarArquivoLcdpr" },
            { "btnContabilidade_SistemaELMEZA_ImportarPlanilha", "FormImportacaoElmeza" },
            { "btnContabilidadeRelatorioPlanoContas", "PrintPreviewFormEx" },
            { "btnContabilidadeRelatorioHIstoricos", "PrintPreviewFormEx" },
            { "btnContabilidade_ClassificacoesContabeisAlfabetica", "PrintPreviewFormEx" },
            { "btnContabilidade_ClassificacoesContabeisCodigo", "PrintPreviewFormEx" },
            { "btnContabilidadeRelatorioListaConferencia", "FormSelecionarPeriodo" },
            { "btnContabilidadeRelatorioDiario", "FormRelatorioDiario" },
            { "btnContabilidadeRelatorioRazao", "FormRelatorioRazaoAnalitico" },
            { "btnContabilidadeRelatorioBalancete", "FormRelatorioBalancete" },
            { "btnContabilidadeRelatorioBalancoPatrimonial", "FormRelatorioBalancoPatrimonial" },
            { "btnContabilidadeRelatorioDRE", "FormRelatorioDRE" },
            { "btnContabilidadeRelatorioDLPA", "FormRelatorioDLPA" },
            { "btnContabilidadeRelatorioTermoAbertura", "FormTermoAbertura" },
            { "btnContabilidadeRelatorioTermoEncerramento", "FormTermoEncerramento" },
            { "btnContabilidade_RelatorioParticipantesCadastroIncompleto", "FormSelecionarExercicio" },
            { "btnContabilidade_RelatorioCaixaLCDPR", "FormRelatorioDemonstrativoLCDPR" },
            // Convenção
            { "btnConvencaoCampos", "FormCampo" },
            { "btnConvencaoIgrejas", "FormIgreja" },
            { "btnConvencaoCargos", "FormCargo" },
            { "btnConvencaoFuncoes", "FormFuncao" },
            { "btnConvencaoOcorrencias", "FormOcorrencia" },
            { "btnConvencaoEscolaridades", "FormEscolaridade" },
            { "btnConvencaoFormacao", "FormFormacao" },
            { "btnConvencaoProfissoes", "FormProfissao" },
            { "btnConvencaoMembros", "FormMembro" },
            { "btnConvencaoCadastroProvisorio", "FormMembroCadastroProvisorio" },
            { "btnConvencaoInativos", "FormMembroInativo" },
            { "btnConvencaoRemessaCredenciais", "FormRemessa" },
            { "btnConvencaoEmissaoCartas", "FormCarta" },
            { "btnConvencaoExercicios", "FormAnuidade" },
            { "btnConvencaoReunioes", "FormReuniao" },
            { "btnConvencaoProcessarStripe", "FormProcessamentoAsaas" },
            { "btnConvencaoInscricoes", "FormSelecionarReuniao" },
            { "btnConvencaoRelatorioCampos", "PrintPreviewFormEx" },
            { "btnConvencaoRelatorioCargos", "PrintPreviewFormEx" },
            { "btnConvencaoRelatorioFuncoes", "PrintPreviewFormEx" },
            { "btnConvencaoRelatorioEscolaridades", "PrintPreviewFormEx" },
            { "btnConvencaoRelatorioFormacoes", "PrintPreviewFormEx" },
            { "btnConvencaoRelatorioProfissoes", "PrintPreviewFormEx" },
            { "btnConvencaoRelatorioOcorrencias", "PrintPreviewFormEx" },
            { "btnConvencaoRelatorioMembros", "FormRelatorioMembros" },
            { "btnConvencaoRelatorioInadimplentes", "FormRelatorioMembrosInadimplentes" },
            { "btnVeltavexRelatorioPresidentesDeCampo", "PrintPreviewFormEx" },
            { "btnConvencaoRelatorioFichaVELTAVEX", "FormSelecionarMembro" },
            { "btnConvencaoRelatorioFichaRALVAVEX", "MessageBox: Imprimir ficha para fins de consagração?" },
            { "btnConvencaoRelatorioResultadoReuniao", "FormSelecionarReuniao" },
            { "btnConvencaoRelatorioResultadoAnual", "FormRelatorioFechamentoDoPeriodo" },
            // Estoque
            { "btnDepositos", "FormDeposito" },
            { "btnEstoqueCategorias", "FormCategoriaProduto" },
            { "btnEstoqueMarcas", "FormMarca" },
            { "btnEstoqueUnidades", "FormUnidadeMedida" },
            { "btnEstoqueConversoesUnidadeMedida", "FormConversaoUnidadeMedida" },
            { "btnEstoqueProdutos", "FormProduto" },
            { "btnEstoqueTamanhos", "FormTamanho" },
            { "btnEstoqueCores", "FormCor" },
            { "btnEstoqueGradeProdutos", "FormGradeProduto" },
            { "btnEstoque_EntradasSaidas", "FormMovimentoEstoque" },
            { "btnEstoque_ConsultarEstoque", "FormConsultaEstoque" },
            { "btnEstoque_RelatorioMovimentacaoEstoque", "FormRelatorioMovimentacaoEstoque" },
            { "btnEstoque_RelatorioMovimentacaoItem", "FormRelatorioMovimentacaoItem" },
            { "btnEstoque_RelatorioExtratoDeposito", "FormRelatorioMovimentacaoDeposito" },
            { "btnEstoque_RelatorioEstoqueAtual", "FormRelatorioEstoqueAtual" },
            { "btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica", "FormRelatorioEstoqueAtualPorLocalizacao" },
            { "btnEstoque_RelatorioProdutos", "PrintPreviewFormEx" },
            // Faturamento
            { "btnEstoqueNCM", "FormNCM_IBPT" },
            // Financeiro
            { "btnFinanceiroBancos", "FormBanco" },
            { "btnFinanceiroContasBancarias", "FormContaBancaria" },
            { "btnFinanceiroHistoricosPadrao", "FormHistorico" },
            { "btnFinanceiroDocumento", "FormDocumento" },
            { "btnGrupoResultado", "FormGrupoResultado" },
            { "btnCentroResultado", "FormCentroResultado" },
            { "btnFinanceiroTabelas_Agrupadores", "FormAgrupador" },
            { "btnSetores", "FormSetor" },
            { "btnFonteReceita", "FormFonteReceita" },
            { "btnCentroCusto", "FormCentroCusto" },
            { "btnSubnivel1", "FormSubnivel1" },
            { "btnSubnivel2", "FormSubnivel2" },
            { "btnSubnivel3", "FormSubnivel3" },
            { "btnSubnivel4", "FormSubnivel4" },
            { "btnPlanoContas", "FormConta" },
            { "btnFinanceiroCarteiras", "FormCarteira" },
            { "btnFinanceiroConsultaBoletos", "FormBoleto" },
            { "btnFinanceiroRemessa", "FormSelecionarCarteira" },
            { "btnFinanceiroRetorno", "FormSelecionarCarteira" },
            { "btnFinanceiroContratosRadio", "FormRadioContrato" },
            { "btnTituloReceberAvulso", "FormTituloNovoAvulso" },
            { "btnTituloReceberMultiplo", "FormTituloNovoMultiplo" },
            { "btnTituloPagarAvulso", "FormTituloNovoAvulso" },
            { "btnTituloPagarMultiplo", "FormTituloNovoMultiplo" },
            { "btnFinanceiroContasReceber", "FormTituloMestreDetalhe" },
            { "btnFinanceiroContasPagar", "FormTituloMestreDetalhe" },
            { "btnFinanceiroTitulosPorPessoa", "FormSelecionarPessoa" },
            { "btnFinanceiroLancamentosBancarios", "FormSelecionarContaBancaria" },
            { "btnFinanceiroRecibos", "FormRecibo" },
            { "btnFinanceiroLancamentosCaixaConferencia", "FormTituloLancamentosDoCaixaFiltro" },
            { "btnFinanceiroBloquearCaixa", "FormBloqueioCaixa" },
            { "btnFinanceiroLiberarCaixa", "FormBloqueioCaixa" },
            { "btnFinanceiroConsultarSituacao", "FormConsultaBloqueioCaixa" },
            { "btnFinanceiroCalculadoraJuros", "FormCalculadora" },
            { "btnFinanceiroContadorDinheiro", "FormContadorDinheiro" },
            { "btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro", "FormImportacaoExtratoPagSeguro" },
            { "btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro", "FormImportacaoExtratoPagSeguroTaxas" },
            { "btnFinanceiroImportacaoChequesProsoft", "FormImportacaoRelacaoChequesProsoft" },
            { "btnFinanceiro_ImportarLiquidosPersonalizado", "FormImportacaoRelacaoLiquidosPersonalizado" },
            { "btnFinanceiroModeloCheques", "FormChequeModelo" },
            { "btnFinanceiroChequeAvulso", "FormImpressaoDeChequeAvulso" },
            { "btnFinanceiroFormulario", "FormSelecionarContaBancaria" },
            { "btnFinanceiroImpressaoImportarPlanilhaParaCheques", "FormImpressaoDeChequePlanilhaConfiguracao" },
            { "btnFinanceiroAnaliseConsultaLancamentosCusto", "FormConsultaLancamentoCustoFiltro" },
            { "btnFinanceiroAnaliseGraficoProdutividadePorUsuario", "FormAnaliseProdutividadePorUsuarioSelecionaPeriodo" },
            { "btnFinanceiroRelGrupos", "FormReportGrupoResultado" },
            { "btnFinanceiroRelCentros", "FormReportCentroResultado" },
            { "btnFinanceiroRelPlano", "PrintPreviewFormEx" },
            { "btnFinanceiroRelContasBancarias", "PrintPreviewFormEx" },
            { "btnFinanceiroRelHistoricos", "FormReportHistorico" },
            { "btnFinanceiroRelDocumentos", "FormReportDocumento" },
            { "btnRelatorioFinanceiroContasAPagarAberto", "FormReportContaPagarAberto" },
            { "btnRelatorioFinanceiroContasAPagarQuitado", "FormReportContaPagarQuitado" },
            { "btnRelatorioFinanceiroContasAReceberAberto", "FormReportContaReceberAberto" },
            { "btnRelatorioFinanceiroContasAReceberQuitado", "FormReportContaReceberQuitado" },
            { "btnFinanceiroExtratoReal", "FormReportExtratoBancarioReal" },
            { "btnFinanceiroExtratoConciliado", "FormReportExtratoBancarioConciliado" },
            { "btnFinanceiroExtratoNaoConciliado", "FormReportExtratoBancarioDocumentoNaoConciliados" },
            { "btnFinanceiroExtratoPreDatado", "FormReportExtratoBancarioDocumentoPreDatados" },
            { "btnFinanceiroExtratoPorHistorico", "FormReportExtratoBancarioPorHistorico" },
            { "btnFinanceiroRelFechamentoCaixa", "FormReportFechamentoCaixa" },
            { "btnFinanceiroRelFinanceiroSintetico", "FormReportFinanceiroSintetico" },
            { "btnFinanceiroRelFinanceiroSinteticoExercicio", "FormReportFinanceiroSinteticoAnual" },
            { "btnFinanceiro_RelatorioSinteticoAgrupadoPorConta", "FormReportSinteticoAgrupadoPorConta" },
            { "btnFinanceiro_RelatorioFinanceiroGeralPeriodo", "FormRelatorioFechamentoDoPeriodo" },
            { "btnFinanceiroRelFinanceiroPorConta", "FormReportFinanceiroPorPorConta" },
            { "btnFinanceiroRelPorGrupoOuCentro", "FormReportFinanceiroPorResultado" },
            { "btnFinanceiro_ReceitasDespesasPeriodo", "FormReportSimplificado_ReceitasEDespesas" },
            { "btnFinanceiro_ReceitasDespesasExercicio", "FormReportSimplificado_ReceitasDespesasAnual" },
            { "btnFinanceiro_ReceitasDespesasPorClassificacaoContabil", "FormReportReceitasDespesasPorClassificacaoContabil" },
            { "btnFinanceiroRelatorio_Resumo_EntradasSaidasPeriodo", "FormReportRelatorioIgreja_EntradasSaidas" },
            { "btnFinanceiroRelatorio_Igreja_EntradasSaidasAnual", "FormReportRelatorioIgreja_EntradasSaidasAnual" },
            { "btnFinanceiroRelatorioFichaDizimista", "FormReportFichaDizimista" },
            // Igreja
            { "btnIgreja_Igrejas", "FormIgreja" },
            { "btnIgreja_Cargos", "FormCargo" },
            { "btnIgreja_Funcoes", "FormFuncao" },
            { "btnIgreja_Ocorrencias", "FormOcorrencia" },
            { "btnIgreja_Escolaridades", "FormEscolaridade" },
            { "btnIgreja_Formacoes", "FormFormacao" },
            { "btnIgreja_Profissoes", "FormProfissao" },
            { "btnIgreja_Membros", "FormMembro" },
            { "btnIgreja_Inativos", "FormMembroInativo" },
            { "btnIgreja_CartoesMembro", "FormCartaoIdentificacao" },
            { "btnIgreja_EmissaoCarta", "FormCarta" },
            { "btnIgreja_CertificadoApresentacaoCriancas", "FormCertificado" },
            { "btnIgreja_PlanoContas", "FormPlanoConta" },
            { "btnIgreja_Caixa", "FormSelecionaIgrejaPeriodo" },
            { "btnIgreja_QuadroDizimistas", "FormSelecionarAno" },
            { "btnIgrejaBemMovel", "FormPatrimonioMovel" },
            { "btnIgrejaBensImoveis", "FormPatrimonioImovel" },
            { "btnIgreja_Agenda_Calendario", "FormAgenda" },
            { "btnIgreja_Agenda_Lista", "FormAgendaGrade" },
            { "btnRelatorioIgrejaListaIgrejas", "PrintPreviewFormEx" },
            { "btnIgreja_Relatorio_Cargos", "PrintPreviewFormEx" },
            { "btnIgreja_Relatorio_Funcoes", "PrintPreviewFormEx" },
            { "btnIgreja_Relatorio_Ocorrencias", "PrintPreviewFormEx" },
            { "btnIgreja_Relatorio_Escolaridades", "PrintPreviewFormEx" },
            { "btnIgreja_Relatorio_Formacoes", "PrintPreviewFormEx" },
            { "btnIgreja_Relatorio_Profissoes", "PrintPreviewFormEx" },
            { "btnIgreja_Relatorio_Membros", "FormRelatorioMembros" },
            { "btnIgreja_Relatorio_Obreiros", "FormRelatorioObreiros" },
            { "btnIgreja_Relatorio_FichaMembro", "FormSelecionarMembro" },
            { "btnIgreja_Relatorio_FichaVELTAVEX", "FormSelecionarMembro" },
            { "btnIgreja_Relatorio_Ficha_RALVAVEX", "FormSelecionarMembro" },
            { "btnIgreja_Relatorio_Aniversariantes", "FormRelatorioAniversariantes" },
            { "btnIgreja_Relatorio_Agenda", "FormRelatorioAgenda" },
            { "btnIgreja_Relatorio_PlanoContas", "PrintPreviewFormEx" },
            { "btnIgreja_Relatorio_EntradasSaidas", "FormRelatorioFinanceiroSimplicado" },
            { "btnIgreja_Relatorio_ListagemContribuicoesIndividual", "FormRelatorioFinanceiroIndividualSimplificado" },
            { "btnIgreja_Relatorio_QuadroDizimistas", "FormRelatorioQuadroDizimistasSimplificado" },
            { "btnIgrejas_RelatorioPatrimonio_Moveis", "FormRelatorioPatrimonioBensMoveis" },
            { "btnIgrejas_RelatorioPatrimonio_Imoveis", "FormRelatorioPatrimonioBensImoveis" },
            // Produção
            { "btnCadastros_Propriedades", "FormPropriedadeRural" },
            { "btnProducao_Areas", "FormArea" },
            { "btnProducao_Culturas", "FormCultura" },
            { "btnProducao_Safras", "FormSafra" },
            { "btnProducao_Plantios", "FormPlantio" },
            { "btnProducao_Pragas", "FormPraga" },
            { "btnProducao_Atividades", "FormAtividade" },
            { "btnProducao_Pluviometria", "FormClima" },
            { "btnProducaoInfestacao", "FormPragaRegistro" },
            { "btnProducao_ControleEPI", "FormConsumoEPI" },
            { "btnProducao_Patrimonio", "FormPatrimonio" },
            { "btnProducao_Manutencoes", "FormManutencao" },
            { "btnProducao_Alertas", "FormAlerta" },
            { "btnProducao_ApolicesSeguro", "FormApolice" },
            { "btnProducao_Producao", "FormColheita" },
            { "btnProducao_RelatorioPropriedades", "PrintPreviewFormEx" },
            { "btnProducao_RelatorioCulturas", "PrintPreviewFormEx" },
            { "btnProducao_RelatorioPlantios", "PrintPreviewFormEx" },
            { "btnProducao_RelatorioAtividades", "FormRelatorioAtividades" },
            { "btnProducao_RelatorioConsumoEPIs", "FormRelatorioConsumoEPI" },
            { "btnProducao_RelatorioPatrimonio", "FormRelatorioPatrimonio" },
            { "btnProducao_RelatorioAbastecimentosManutencoes", "FormRelatorioAbastecimentosEManutencoes" },
            { "btnProducao_RelatorioApolices_Todas", "PrintPreviewFormEx" },
            { "btnProducao_RelatorioApolices_EmVigencia", "PrintPreviewFormEx" },
            { "btnProducao_RelatorioApolices_Proximos30dias", "PrintPreviewFormEx" },
            { "btnProducao_RelatorioApolices_Vencidas", "PrintPreviewFormEx" },
            { "btnProducao_RelatorioColheita", "FormRelatorioColheita" },
        };

        /// <summary>
        /// xUnit runs this once for each pair in Botoes and reports each button as a separate case.
        /// </summary>
        [Theory]
        [MemberData(nameof(Botoes))]
        public void CadaBotaoAbreSuaTela(string botao, string tela)
        {
            // Some jobs (the backup) run in the background: the click waits for their window.
            var abertas = Tela.Instancia.Clicar(botao, ate: () => false);

            // Only the first entry is compared, so later windows or messages opened by the same
            // click do not change the result. If nothing opened, FirstOrDefault gives null and the
            // assertion fails.
            Assert.Equal(tela, abertas.FirstOrDefault());
            // Errors show up in the same list as the windows, so any entry starting with "ERRO"
            // fails the case even when the expected window did open.
            Assert.DoesNotContain(abertas, a => a.StartsWith("ERRO"));
        }

        /// <summary>
        /// Checks both halves of the category rule: the editor refuses to save a category whose
        /// monthly fee is zero, and a row that already has a zero fee can still be deleted from the
        /// list.
        /// </summary>
        [Fact]
        public void UmaCategoriaSemMensalidadeNaoEhGravadaEUmaJaGravadaPodeSerExcluida()
        {
            // The forms open before the test are kept so that the finally block closes only the
            // ones the test opened and leaves the main window and earlier screens alone.
            var abertas = Tela.Instancia.Executar(() => Application.OpenForms.Cast<Form>().ToList());
            // The "N" format gives 32 hex digits with no hyphens, so the first 8 uppercased are a
            // short tag such as "3F2A9C1E". Both category names end with it, which lets the final
            // count find them without matching rows from other runs.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            // The old category is written straight to the table with ValorMensalidade 0, the value
            // the editor refuses below. The id returned is used later to focus that exact row in
            // the list.
            var antiga = Tela.Id("INSERT INTO asc_categoria (Nome, ValorMensalidade, Percentagem) VALUES (@n, 0, 100)", ("@n", "ANTIGA " + marca));
            try
            {
                // Opens the category list from its ribbon button.
                var lista = Janela<Form>("btnAssociacaoCategorias");
                // Incluir opens the editor as a dialog, and the test holds on to it to fill and
                // save.
                var editor = Dialogo<Form>(() => Botao(lista, "&Incluir").PerformClick());
                // Only the name is filled, so the fee stays at its empty value and the save must
                // fail on the fee rule.
                Valor(editor, "txtNome", "NOVA " + marca);
                // Clicking save must produce the fee message. If the editor saved instead, the
                // message is missing and the count at the end would be 1, not 0.
                Assert.Contains("Mensagem: Valor da mensalidade deve ser maior que zero", Mensagem(editor, "btnSalvar"));
                // The editor is closed without saving, and the list is left idle before the next
                // step drives it.
                Tela.Instancia.Fechar(editor);
                Ocioso(lista);

                // Moves the list's focus to the pre-inserted row by its id, so that Excluir acts
                // on that category and not on whichever row happened to be focused.
                Focar<Categoria>(lista, x => x.CategoriaId == antiga);
                // Excluir opens a confirmation dialog, and nothing is deleted until it is
                // answered.
                var pergunta = Dialogo<Form>(() => Botao(lista, "&Excluir").PerformClick());
                // Answering Yes through DialogResult, done through Executar like every other touch
                // of a window here, also closes a form shown as a dialog and lets the delete go
                // on.
                Tela.Instancia.Executar(() => pergunta.DialogResult = DialogResult.Yes);
                // Waits for the list to go idle so the delete has finished before the database is
                // read.
                Ocioso(lista);
                // The pattern "%" plus the tag matches both "NOVA …" and "ANTIGA …". A count of 0
                // proves the new one was never saved and the old one was deleted.
                Assert.Equal(0L, Banco.Valor("SELECT COUNT(*) FROM asc_categoria WHERE Nome LIKE @m", ("@m", "%" + marca)));
            }
            finally
            {
                // Closes every form not in the starting snapshot, which covers the list and any
                // dialog left open by a failed assertion.
                FecharNovas(abertas);
            }
        }

        /// <summary>A policy that ends in ten days prints its expiry message flagged in the report of those ending in 30 days, not black like one in force.</summary>
        [Fact]
        public void AApoliceQueVenceEmDezDiasSaiSinalizadaNoRelatorio()
        {
            // One window handle is used for the click, for reading the preview and for closing it.
            var tela = Tela.Instancia;
            // The insurer is seeded as a company person (Tipo 'J'), and its id serves as both
            // insurer and broker of the policy.
            var pessoa = Tela.Id("INSERT INTO cad_pessoa (RazaoSocial, NomeFantasia, Situacao, MunicipioId, Tipo, EstadoCivil, CpfCnpj) VALUES ('SEGURADORA DO RELATORIO', 'SEGURADORA', 1, 1, 'J', 'N', '11222333000181')");
            // The policy number is the text later searched for in the report, so it must appear on
            // the page exactly once.
            var numero = Tela.Unico("APOLICE");
            // The term runs from a year ago to ten days ahead, so the policy is in force today and
            // ends inside the 30-day window. For example, a run today puts the end date 10 days
            // out, which is 20 days short of the limit.
            Banco.Valor("INSERT INTO prod_apolice (FilialId, SeguradoraId, CorretorId, NumeroApolice, DataVigenciaInicial, DataVigenciaFinal) VALUES (1, @p, @p, @n, @i, @f)",
                ("@p", pessoa), ("@n", numero), ("@i", System.DateTime.Today.AddYears(-1)), ("@f", System.DateTime.Today.AddDays(10)));
            try
            {
                // manter: true keeps the preview open after the click. The click must open exactly
                // one window, the preview, and nothing else.
                Assert.Equal(new[] { "PrintPreviewFormEx" }, tela.Clicar("btnProducao_RelatorioApolices_Proximos30dias", manter: true, ate: () => false));
                // Picks the last preview among the open forms, the one the click just opened.
                var previa = tela.Executar(() => System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last());
                // Gathers the bricks of every page into one list so the row can be found whatever
                // page it lands on.
                var tijolos = tela.Executar(() => previa.PrintingSystem.Pages.SelectMany(x => x.Bricks).ToList());
                // The preview is closed before the assertions, so a failure below does not leave
                // it open.
                tela.Fechar(previa);
                // Single fails if the number is missing or printed twice. The brick's top edge
                // gives the vertical position of the policy's row.
                var linha = tijolos.Single(x => x.Text == numero).Rect.Y;
                // The expiry message must start with "Vence em" and sit below the number by less
                // than 100 units, which ties it to this policy and not to another row on the page.
                var mensagem = tijolos.Single(x => x.Text != null && x.Text.StartsWith("Vence em") && x.Rect.Y > linha && x.Rect.Y < linha + 100);
                // Colors are compared as ARGB values, so any non-black color passes, and a message
                // printed black like a policy in force fails.
                Assert.NotEqual(System.Drawing.Color.Black.ToArgb(), mensagem.ForeColor.ToArgb());
            }
            finally
            {
                // The policy is removed before the person it points to.
                Banco.Valor("DELETE FROM prod_apolice WHERE NumeroApolice = @n", ("@n", numero));
                Banco.Valor("DELETE FROM cad_pessoa WHERE PessoaId = @p", ("@p", pessoa));
            }
        }
    }
}
