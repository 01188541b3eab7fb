using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ELLEVIO.Business;
using System.Drawing;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


using AutoUpdaterDotNET;
using ELLEVIO.Dal;
using ELLEVIO.UI.Associacao;
using ELLEVIO.Interfaces;

namespace ELLEVIO.UI.Sistema
{
    public partial class FormSistema : DevExpress.XtraBars.Ribbon.RibbonForm, IRibbonStateManager, ELLEVIO.Interfaces.ISegurancaOperacoes
    {
        /// <summary>
        /// The debugger steps over this setup. Every bar item must be registered in
        /// ribbonControl.Items, and MaxItemId must stay above every item Id.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeRibbonAndBackstage()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSistema));
            // 
            // ribbonControl
            // 
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.lblInformacao,
            this.prgProgressoInfinito,
            this.prgProgresso,
            this.lblUsuario,
            this.btnQABJanelas,
            this.lblServidor,
            this.btnRelatorios,
            this.btnRelatorioEntradas,
            this.btnRelatoriosSaidas,
            this.btnSair,
            this.btnPreferencias,
            this.btnSeguranca,
            this.btnCadastros_Filiais,
            this.barButtonItem5,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barButtonItem21,
            this.barButtonItem22,
            this.btnEditorSQL,
            this.btnFinanceiroLancamentosBancarios,
            this.btnFinanceiroRelatorios,
            this.barButtonItem29,
            this.barButtonItem30,
            this.btnFinanceiroContasPagar,
            this.btnControleAcesso,
            this.btnTrocarSenha,
            this.btnCopiaSeguranca,
            this.btnContabilidadePlanoContas,
            this.btnContabilidadeHistoricos,
            this.btnContabilidadePartidaSimples,
            this.btnContabilidadePartidaDobrada,
            this.btnContabilidadeLancamentos,
            this.barButtonItem59,
            this.barButtonItem60,
            this.barButtonItem61,
            this.barButtonItem62,
            this.barButtonItem63,
            this.btnContabilidadeGrupos,
            this.btnContabilidadeIndices,
            this.btnContabilidadeLancamentoIndices,
            this.btnContabilidadeBens,
            this.btnContabilidadeCalcularDepreciacao,
            this.btnContabilidadeLancamentoDepreciacao,
            this.btnContabilidadeRegistrarBaixa,
            this.btnPessoas,
            this.btnModelosCheques,
            this.barButtonItem74,
            this.btnArquivo_AtualizarSistema,
            this.btnFinanceiroCustos,
            this.btnSetores,
            this.btnFonteReceita,
            this.btnCentroCusto,
            this.btnSubnivel1,
            this.btnSubnivel2,
            this.btnSubnivel3,
            this.btnSubnivel4,
            this.btnPlanoContas,
            this.btnFinanceiroBancos,
            this.btnFinanceiroHistoricosPadrao,
            this.btnFinanceiroDocumento,
            this.barButtonItem24,
            this.btnFinanceiroContasReceber,
            this.btnFinanceiroTitulosPorPessoa,
            this.btnFinanceiroCarteiras,
            this.btnFinanceiroContasBancarias,
            this.btnContabilidadePlanoContasReferencial,
            this.btnMunicipios,
            this.barButtonItem16,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barButtonItem47,
            this.btnEstoqueUnidades,
            this.btnDepositos,
            this.barButtonItem88,
            this.btnPaises,
            this.barButtonItem90,
            this.btnParametrizacaoPadrao,
            this.btnParametrizacaoFilial,
            this.btnParametrizacaoEstacao,
            this.barButtonItem49,
            this.barButtonItem100,
            this.barButtonItem101,
            this.btnParametrizacaoNumeradores,
            this.btnRelatoriosCadastros,
            this.btnArquivoRelFiliais,
            this.btnArquivoRelDepositos,
            this.btnArquivoRelPessoas,
            this.btnArquivoRelMunicipios,
            this.btnArquivoRelPaises,
            this.btnArquivoRelUnidades,
            this.btnAlineas,
            this.btnGrupoOrcamentos,
            this.btnOrcamentos,
            this.btnFinanceiroLancamentosDeTitulos,
            this.btnTituloReceberAvulso,
            this.btnTituloReceberMultiplo,
            this.btnTituloPagarAvulso,
            this.btnTituloPagarMultiplo,
            this.btnFinanceiroRelGrupos,
            this.btnFinanceiroRelCentros,
            this.btnFinanceiroRelPlano,
            this.btnFinanceiroRelContasBancarias,
            this.btnFinanceiroRelHistoricos,
            this.btnFinanceiroRelAlineas,
            this.btnFinanceiroRelDocumentos,
            this.btnFinanceiroRelContasPagar,
            this.btnFinanceiroRelContasReceber,
            this.btnFinanceiroRelExtratos,
            this.btnFinanceiroExtratoReal,
            this.btnFinanceiroExtratoConciliado,
            this.btnFinanceiroExtratoNaoConciliado,
            this.btnFinanceiroExtratoPreDatado,
            this.btnFinanceiroExtratoDevolvido,
            this.btnRelatorioFinanceiroContasAPagarAberto,
            this.btnRelatorioFinanceiroContasAPagarQuitado,
            this.barButtonItem33,
            this.btnRelatorioFinanceiroContasAReceberAberto,
            this.btnRelatorioFinanceiroContasAReceberQuitado,
            this.barButtonItem39,
            this.btnFinanceiroRelFinanceiroSintetico,
            this.barButtonItem73,
            this.btnFinanceiroRelFinanceiroPorConta,
            this.btnFinanceiroRelPorGrupoOuCentro,
            this.btnFinanceiroRelFechamentoCaixa,
            this.barButtonItem78,
            this.btnFinanceiroExtratoPorHistorico,
            this.btnEstoqueCategorias,
            this.btnEstoqueProdutos,
            this.btnEstoqueMarcas,
            this.btnEstoqueNFCe,
            this.btnEstoqueNFe,
            this.btnEstoqueInutilizacao,
            this.btnConvencaoCampos,
            this.btnConvencaoIgrejas,
            this.btnConvencaoCargos,
            this.btnConvencaoFuncoes,
            this.btnConvencaoEscolaridades,
            this.btnConvencaoFormacao,
            this.btnConvencaoProfissoes,
            this.btnConvencaoOcorrencias,
            this.btnConvencaoMembros,
            this.btnConvencaoInativos,
            this.btnConvencaoInscricoes,
            this.btnConvencaoMensalidades,
            this.btnConvencaoRelatorios,
            this.btnConvencaoRegistroOcorrencias,
            this.barButtonItem157,
            this.barButtonItem158,
            this.barButtonItem159,
            this.barButtonItem160,
            this.btnEstoqueFiscal,
            this.btnEstoqueNCM,
            this.barButtonItem170,
            this.barButtonItem171,
            this.barButtonItem172,
            this.barButtonItem173,
            this.btnEstoqueRelatorios,
            this.btnFinanceiroContadorDinheiro,
            this.btnEmail,
            this.barButtonItem93,
            this.barButtonItem102,
            this.btnEstoqueAnalises,
            this.btnFinanceiroBloquearCaixa,
            this.barButtonItem17,
            this.barButtonItem31,
            this.barButtonItem40,
            this.barButtonItem42,
            this.barButtonItem103,
            this.barButtonItem110,
            this.barButtonItem174,
            this.barButtonItem175,
            this.barButtonItem176,
            this.barButtonItem177,
            this.btnGrupoResultado,
            this.btnCentroResultado,
            this.btnFinanceiroAnalises,
            this.btnFinanceiroImpressaoDocumentos,
            this.btnFinanceiroChequeAvulso,
            this.btnFinanceiroFormulario,
            this.btnFinanceiroRecibos,
            this.btnFinanceiroAnaliseFinanceiroGeral,
            this.btnFinanceiroAnaliseFinanceiroPorConta,
            this.btnFinanceiroAnaliseFinanceiroPorGrupoOuCentro,
            this.btnFinanceiroAnaliseFechamentoCaixa,
            this.barButtonItem184,
            this.btnConvencaoDocumentos,
            this.btnConvencaoRemessaCredenciais,
            this.btnConvencaoEmissaoCartas,
            this.btnConvencaoAnalises,
            this.btnConvencaoEventos,
            this.btnConvencaoExercicios,
            this.btnConvencaoReunioes,
            this.btnConvencaoBoletosInscricao,
            this.btnConvencaoBoletosAnuidades,
            this.btnConvencaoBoletosMensalidades,
            this.btnConvencaoQuadro,
            this.btnIgrejaMovimentoDizimo,
            this.btnIgrejaMovimentoOferta,
            this.barButtonItem134,
            this.barButtonItem147,
            this.barButtonItem148,
            this.btnContabilidadeAnalises,
            this.btnContabilidadeRelatorios,
            this.btnContabilidadeConsultas,
            this.btnContabilidadeConsultaSaldosContas,
            this.btnContabilidadeConsultaFechamentoPlano,
            this.btnContabilidadeConsultaRazaoAnalitico,
            this.btnContabilidadeConsultaSaldoCodigoReduzido,
            this.btnContabilidadeConsultaSaldosMensais,
            this.btnFinanceiroRemessa,
            this.btnFinanceiroRetorno,
            this.btnFinanceiroConsultaBoletos,
            this.btnFinanceiroConsultaRemessas,
            this.btnFinanceiroConsultaRetornos,
            this.btnFinanceiroPosicaoPorPessoa,
            this.btnFinanceiroLiberarCaixa,
            this.btnFinanceiroConsultarSituacao,
            this.btnParametrizacao,
            this.btnFinanceiroAlineas,
            this.btnFinanceiroModeloCheques,
            this.btnSair2,
            this.btnConvencaoRelatorioCampos,
            this.btnConvencaoRelatorioigrejas,
            this.btnConvencaoRelatorioCargos,
            this.btnConvencaoRelatorioFuncoes,
            this.btnConvencaoRelatorioCidades,
            this.btnConvencaoRelatorioEscolaridades,
            this.btnConvencaoRelatorioFormacoes,
            this.btnConvencaoRelatorioProfissoes,
            this.btnConvencaoRelatorioOcorrencias,
            this.btnConvencaoRelatorioMembros,
            this.btnConvencaoRelatorioInadimplentes,
            this.btnConvencaoRelatorioFichaVELTAVEX,
            this.btnConvencaoRelatorioFichaRALVAVEX,
            this.btnConvencaoSistemaSAC,
            this.btnConvencaoSACBoletosInscricao,
            this.btnConvencaoSACBoletosAnuidade,
            this.btnConvencaoSACBoletosMensalidade,
            this.btnFinanceiroAnaliseConsultaLancamentosCusto,
            this.btnFinanceiroAnaliseConsultaLancamentosCustoReceitas,
            this.btnFinanceiroContratosRadio,
            this.btnFinanceiroCalculadoraJuros,
            this.btnAssociacaoInstituicoes,
            this.btnAssociacaoCursos,
            this.btnAssociacaoMatriculas,
            this.btnAssociacaoDocumentos,
            this.btnAssociacaoOcorrencias,
            this.btnAssociacaoVeiculos,
            this.btnAssociacaoGerarDocumento,
            this.btnAssociacaoGeracaoBoletos,
            this.btnAssociacaoVariaveis,
            this.btnAssociacaoParametrosFinanceiros,
            this.btnAssociacaoQuadroAssociados,
            this.btnAssociacaoAnalises,
            this.btnAssociacaoRelatorios,
            this.btnAssociacaoExercicios,
            this.btnAssociacaoLivroOcorrencias,
            this.btnAssociacaoCategorias,
            this.btnConvencaoRelatorioResultadoReuniao,
            this.btnIgrejaLancamentoCaixaIntegrado,
            this.btnRelatorioIgrejaListaIgrejas,
            this.btnRelatorioIgrejaCargos,
            this.btnRelatorioIgrejaFuncoes,
            this.btnRelatorioIgrejaOcorrencias,
            this.btnRelatorioIgrejaEscolaridades,
            this.btnRelatorioIgrejaFormacoes,
            this.btnRelatorioIgrejaProfissoes,
            this.btnRelatorioIgrejaMembros,
            this.btnRelatorioIgrejaObreiros,
            this.btnRelatorioIgrejaAniversariantes,
            this.btnRelatorioIgrejaFichaVELTAVEX,
            this.btnRelatorioIgrejaRALVAVEX,
            this.btnRelatorioIgrejaAgenda,
            this.barSubItem1,
            this.barSubItem2,
            this.btnIgrejaRelatorioTesourariaSimplesPlanoContas,
            this.btnIgrejaRelatorioTesourariaSimplesEntradasESaidas,
            this.btnIgrejaRelatorioTesourariaSimplesListagemIndividual,
            this.btnIgrejaRelatorioTesourariaSimplesQuadroDizimistas,
            this.btnIgrejaAgendaCalendario,
            this.btnIgrejaAgendaLista,
            this.btnAssociacaoMensalidadesEmAberto,
            this.btnProducao_Culturas,
            this.btnProducao_Safras,
            this.btnProducao_Insumos,
            this.btnProducao_CustoOrcado,
            this.btnProducao_Pluviometria,
            this.btnProducao_Plantios,
            this.barSubItem4,
            this.barSubItem5,
            this.btnProducao_Areas,
            this.barButtonItem41,
            this.barButtonItem43,
            this.btnAssociacaoAlunosMatriculados,
            this.btnFinanceiroImportacao,
            this.btnFinanceiroImportacaoChequesProsoft,
            this.btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro,
            this.btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro,
            this.btnIgrejaRelatorioTesourariaEntradasESaidas,
            this.btnIgrejaRelatorioTesourariaListagemIndividual,
            this.btnIgrejaRelatorioTesourariaQuadroDizimistas,
            this.barSubItem7,
            this.barSubItem8,
            this.btnFinanceiroRelatoriosMenuResumo,
            this.btnFinanceiroRelatorio_Resumo_EntradasSaidasPeriodo,
            this.lblFilial,
            this.btnFinanceiroLancamentosCaixaConferencia,
            this.btnFinanceiroAnaliseGraficoProdutividadePorUsuario,
            this.btnArquivoRelatorioEtiquetasPessoas,
            this.btnConvencaoManutencaoFotos,
            this.barButtonItem13,
            this.btnArquivoRelatoriosEtiquetasPessoas,
            this.btnConvencaoCadastroProvisorio,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barButtonItem54,
            this.barButtonItem65,
            this.barButtonItem75,
            this.barButtonItem76,
            this.barButtonItem79,
            this.btnArmazem_Safras,
            this.barButtonItem80,
            this.barSubItem10,
            this.barButtonItem81,
            this.barButtonItem82,
            this.barButtonItem83,
            this.barButtonItem84,
            this.barButtonItem85,
            this.barButtonItem86,
            this.barButtonItem87,
            this.barButtonItem51,
            this.barButtonItem91,
            this.barSubItem11,
            this.barButtonItem89,
            this.barSubItem12,
            this.btnFinanceiroImpressaoImportarPlanilhaParaCheques,
            this.btnContabilidadeEcd,
            this.btnContabilidadeRelatorioPlanoContas,
            this.barButtonItem95,
            this.btnContabilidadeRelatorioHIstoricos,
            this.btnContabilidadeRelatorioListaConferencia,
            this.btnContabilidadeRelatorioDiario,
            this.btnContabilidadeRelatorioRazao,
            this.btnContabilidadeRelatorioBalancete,
            this.btnContabilidadeRelatorioBalancoPatrimonial,
            this.btnContabilidadeRelatorioDRE,
            this.btnContabilidadeRelatorioDLPA,
            this.btnContabilidadeRelatorioTermoAbertura,
            this.btnContabilidadeRelatorioTermoEncerramento,
            this.btnContabilidadeGerarArquivoLcdpr,
            this.btnContabilidadeLCDPR_Imoveis,
            this.btnCadastros_Moedas,
            this.btnContabilidadeLCDPR_Caixa,
            this.btnContabilidadeLcdprResumoAnual,
            this.btnArquivoAlterarFilial,
            this.btnArquivoTema_Azul,
            this.btnArquivoTema_CinzaEscuro1,
            this.btnArquivoTema_CinzaEscuro2,
            this.btnArquivoTema_Preto,
            this.btnArquivoTema_Vermelho,
            this.btnContabilidade_RelatorioCaixaLCDPR,
            this.btnContabilidade_RelatorioParticipantesCadastroIncompleto,
            this.btnArquivo_Benchmark,
            this.btnIgreja_Igrejas,
            this.btnIgreja_Funcoes,
            this.btnIgreja_Ocorrencias,
            this.btnIgreja_Escolaridades,
            this.btnIgreja_Formacoes,
            this.btnIgreja_Profissoes,
            this.btnIgreja_Membros,
            this.btnIgreja_Inativos,
            this.btnIgreja_MenuDocumentos,
            this.btnIgreja_PlanoContas,
            this.btnIgreja_Caixa,
            this.btnIgreja_QuadroDizimistas,
            this.btnIgreja_MenuAnalises,
            this.btnIgreja_MenuRelatorios,
            this.btnIgreja_CartoesMembro,
            this.btnIgreja_EmissaoCarta,
            this.btnIgreja_CertificadoConsagracao,
            this.btnIgreja_CertificadoApresentacaoCriancas,
            this.btnIgreja_Agenda,
            this.btnIgreja_Agenda_Calendario,
            this.btnIgreja_Agenda_Lista,
            this.btnIgreja_Cargos,
            this.btnIgreja_Relatorio_Cargos,
            this.btnIgreja_Relatorio_Funcoes,
            this.btnIgreja_Relatorio_Ocorrencias,
            this.btnIgreja_Relatorio_Escolaridades,
            this.btnIgreja_Relatorio_Formacoes,
            this.btnIgreja_Relatorio_Profissoes,
            this.btnIgreja_Relatorio_Membros,
            this.btnIgreja_Relatorio_Obreiros,
            this.btnIgreja_Relatorio_FichaVELTAVEX,
            this.btnIgreja_Relatorio_Ficha_RALVAVEX,
            this.btnIgreja_Relatorio_Aniversariantes,
            this.btnIgreja_Relatorio_Agenda,
            this.barButtonItem92,
            this.barSubItem13,
            this.btnIgreja_Relatorio_Tesouraria,
            this.btnIgreja_Relatorio_PlanoContas,
            this.btnIgreja_Relatorio_EntradasSaidas,
            this.btnIgreja_Relatorio_ListagemContribuicoesIndividual,
            this.btnIgreja_Relatorio_QuadroDizimistas,
            this.btnIgreja_Relatorio_FichaMembro,
            this.btnIgrejaBemMovel,
            this.btnIgrejaBensImoveis,
            this.barButtonItem1,
            this.btnRelatorioigreja_Patrimonio,
            this.btnIgrejas_RelatorioPatrimonio_Imoveis,
            this.btnIgrejas_RelatorioPatrimonio_Moveis,
            this.barSubItem14,
            this.skinRibbonGalleryBarItem1,
            this.skinPaletteDropDownButtonItem1,
            this.barButtonItem50,
            this.btnArmazem_Silos,
            this.barButtonItem57,
            this.barButtonItem58,
            this.btnFinanceiroCondicoesPagamento,
            this.btnConvencaoRelatorioResultadoAnual,
            this.btnFinanceiroRelatorio_Igreja_EntradasSaidasAnual,
            this.btnFinanceiroRelFinanceiroSinteticoExercicio,
            this.btnCadastros_Propriedades,
            this.barSubItem16,
            this.btnEstoqueConversoesUnidadeMedida,
            this.btnEstoqueCores,
            this.btnEstoqueTamanhos,
            this.btnEstoqueGradeProdutos,
            this.btnEstoque_EntradasSaidas,
            this.btnEstoque_ConsultarEstoque,
            this.btnProducao_Atividades,
            this.btnProducao_PainelControle,
            this.btnProducao_Patrimonio,
            this.btnProducao_Manutencoes,
            this.btnProducao_Alertas,
            this.btnProducao_CustoRealizado,
            this.btnProducao_Pragas,
            this.barButtonItem36,
            this.barButtonItem37,
            this.btnProducao_Producao,
            this.barButtonItem44,
            this.btnProducao_Venda,
            this.barButtonItem69,
            this.barButtonItem70,
            this.barButtonItem71,
            this.barButtonItem72,
            this.btnProducaoInfestacao,
            this.btnUtilitarios_CargaDadosAtividadesAgricolas,
            this.btnEstoque_RelatorioMovimentacaoEstoque,
            this.btnEstoque_RelatorioMovimentacaoItem,
            this.btnEstoque_RelatorioExtratoDeposito,
            this.btnEstoque_RelatorioProdutos,
            this.btnEstoque_RelatorioEstoqueAtual,
            this.btnEstoque_Analise_MovimentacaoItem,
            this.btnProducao_RelatorioAtividades,
            this.barButtonItem3,
            this.barButtonItem4,
            this.btnProducao_RelatorioPatrimonio,
            this.btnProducao_RelatorioAbastecimentosManutencoes,
            this.barButtonItem8,
            this.bnArquivo_AtualizadorBancoDados,
            this.btnUtilitarioCustoMedio,
            this.btnEstoque_AtualizarCustoMedio,
            this.btnEstoque_AtualizarPrecoCompra,
            this.btnUtilitarios_Estoque_Carga_Exemplo1,
            this.btnUtilitarios_Estoque_Carga_Exemplo2,
            this.btnProducao_RelatorioPropriedades,
            this.btnProducao_RelatorioCulturas,
            this.barButtonItem11,
            this.btnProducao_RelatorioPlantios,
            this.barButtonItem14,
            this.btnProducao_ApolicesSeguro,
            this.btnProducao_RelatorioApolices,
            this.btnProducao_RelatoriosDeApolices,
            this.btnProducao_RelatorioApolices_Todas,
            this.btnProducao_RelatorioApolices_EmVigencia,
            this.btnProducao_RelatorioApolices_Proximos30dias,
            this.btnProducao_RelatorioApolices_Vencidas,
            this.btnFinanceiro_ImportarLiquidosPersonalizado,
            this.btnFinanceiro_ReceitasDespesasPeriodo,
            this.btnFinanceiro_ReceitasDespesasExercicio,
            this.btnContabilidade_Classificacao,
            this.btnContabilidade_LanctosLCDPR_No_Exercicio,
            this.btnContabilidadeLancamentos_No_Exercicio,
            this.btnContabilidadeRelacionaContaBancariaXContaContabil,
            this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade,
            this.btnContabilidadeRelacionaPessoaXParticipante,
            this.btnUtilitarios_CadastroCSV,
            this.btnContabilidade_ClassificacoesContabeisAlfabetica,
            this.btnProducao_RelatorioColheita,
            this.btnSistema_Auditoria,
            this.lblVersaoApp,
            this.btnUtilitarios_ExportarCadastrosConvencao,
            this.btnUtilitarios_ImportacaoCadastrosConvencao,
            this.btnProducao_ControleEPI,
            this.btnProducao_RelatorioConsumoEPIs,
            this.btnFinanceiro_ReceitasDespesasPorClassificacaoContabil,
            this.btnEstoque_RelatorioEstoqueAtualPorLocalizacaoFisica,
            this.prgCopiaSeguranca,
            this.btnContabilidadeReprocessarRegimeCaixa,
            this.btnUtilitarios_EtiquetasNORDAVEL,
            this.btnConvencaoProcessarStripe,
            this.barSubItem6,
            this.btnContabilidade_ClassificacoesContabeisCodigo,
            this.btnFinanceiro_RelatorioSinteticoAgrupadoContaDespesas,
            this.btnFinanceiro_RelatorioSinteticoAgrupadoPorConta,
            this.barSubItem15,
            this.btnUtilitarios_Inscricoes2,
            this.barSubItem9,
            this.btnContabilidade_SistemaELMEZA_ImportarPlanilha,
            this.btnConvencaoInscricoes2,
            this.btnVeltavexRelatorioPresidentesDeCampo,
            this.btnVeltavexRelatorioPresidenteCampoCartaz,
            this.btnFinanceiro_RelatorioFinanceiroGeralPeriodo,
            this.btnFinanceiroTabelas_Agrupadores,
            this.btnFinanceiroRelatorioFichaDizimista});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 814;
            this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.PageAnimationLength = 0;
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageArquivo,
            this.pageArmazem,
            this.pageAssociacao,
            this.pageContabilidade,
            this.pageConvencao,
            this.pageEstoque,
            this.pageFaturamento,
            this.pageFinanceiro,
            this.pageIgreja,
            this.pageProducao,
            this.pageUtilitarios});
            this.ribbonControl.QuickToolbarItemLinks.Add(this.btnQABJanelas);
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemMarqueeProgressBar1,
            this.RepositoryItemProgressBar1,
            this.RepositoryItemPictureEdit1,
            this.repositoryItemProgressBar2});
            this.ribbonControl.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Center;
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(1798, 201);
            this.ribbonControl.StatusBar = this.stbInformacao;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.CustomizeSearchMenu += new DevExpress.XtraBars.Ribbon.RibbonSearchMenuEventHandler(this.ribbonControl_CustomizeSearchMenu);
            this.ribbonControl.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribMenus_Merge);
            this.ribbonControl.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribMenus_UnMerge);
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Controller = this.ctlController;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Items.Add(this.btnAtalhoSeguranca);
            this.backstageViewControl1.Items.Add(this.btnAtalhoTrocarSenha);
            this.backstageViewControl1.Items.Add(this.btnAtalhoAbaSobre);
            this.backstageViewControl1.Items.Add(this.btnAtalhoSair);
            this.backstageViewControl1.Location = new System.Drawing.Point(105, 233);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.Office2013StyleOptions.RightPaneContentVerticalOffset = 0;
            this.backstageViewControl1.OwnerControl = this.ribbonControl;
            this.backstageViewControl1.SelectedTab = this.btnAtalhoAbaSobre;
            this.backstageViewControl1.SelectedTabIndex = 2;
            this.backstageViewControl1.Size = new System.Drawing.Size(1111, 505);
            this.backstageViewControl1.Style = DevExpress.XtraBars.Ribbon.BackstageViewStyle.Office2013;
            this.backstageViewControl1.TabIndex = 20;
            // 
            // ctlController
            // 
            this.ctlController.PropertiesBar.AllowLinkLighting = false;
            this.ctlController.PropertiesDocking.ViewStyle = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.picLogotipo);
            this.backstageViewClientControl1.Controls.Add(this.lblVersaoBanco);
            this.backstageViewClientControl1.Controls.Add(this.labelControl6);
            this.backstageViewClientControl1.Controls.Add(this.lblLicencaInfo);
            this.backstageViewClientControl1.Controls.Add(this.lblLicenciadoPara);
            this.backstageViewClientControl1.Controls.Add(this.lblTituloValidade);
            this.backstageViewClientControl1.Controls.Add(this.labelControl5);
            this.backstageViewClientControl1.Controls.Add(this.labelControl4);
            this.backstageViewClientControl1.Controls.Add(this.lblVersao);
            this.backstageViewClientControl1.Controls.Add(this.labelControl3);
            this.backstageViewClientControl1.Controls.Add(this.labelControl2);
            this.backstageViewClientControl1.Controls.Add(this.labelControl1);
            this.backstageViewClientControl1.Controls.Add(this.pictureEdit1);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(149, 1);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(961, 503);
            this.backstageViewClientControl1.TabIndex = 0;
            // 
            // picLogotipo
            // 
            this.picLogotipo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogotipo.Location = new System.Drawing.Point(16, 211);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.Properties.AllowFocused = false;
            this.picLogotipo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picLogotipo.Properties.Appearance.Options.UseBackColor = true;
            this.picLogotipo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogotipo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.picLogotipo.Properties.NullText = " ";
            this.picLogotipo.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picLogotipo.Properties.ShowMenu = false;
            this.picLogotipo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogotipo.Size = new System.Drawing.Size(75, 75);
            this.picLogotipo.TabIndex = 210;
            // 
            // lblVersaoBanco
            // 
            this.lblVersaoBanco.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblVersaoBanco.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblVersaoBanco.Appearance.Options.UseFont = true;
            this.lblVersaoBanco.Appearance.Options.UseForeColor = true;
            this.lblVersaoBanco.Location = new System.Drawing.Point(194, 113);
            this.lblVersaoBanco.Name = "lblVersaoBanco";
            this.lblVersaoBanco.Size = new System.Drawing.Size(18, 16);
            this.lblVersaoBanco.TabIndex = 209;
            this.lblVersaoBanco.Text = "1.0";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(92, 113);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(103, 16);
            this.labelControl6.TabIndex = 208;
            this.labelControl6.Text = "Banco de dados:  ";
            // 
            // lblLicencaInfo
            // 
            this.lblLicencaInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblLicencaInfo.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblLicencaInfo.Appearance.Options.UseFont = true;
            this.lblLicencaInfo.Appearance.Options.UseForeColor = true;
            this.lblLicencaInfo.Location = new System.Drawing.Point(218, 278);
            this.lblLicencaInfo.Name = "lblLicencaInfo";
            this.lblLicencaInfo.Size = new System.Drawing.Size(59, 16);
            this.lblLicencaInfo.TabIndex = 207;
            this.lblLicencaInfo.Text = "{situacao}";
            this.lblLicencaInfo.Visible = false;
            // 
            // lblLicenciadoPara
            // 
            this.lblLicenciadoPara.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblLicenciadoPara.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblLicenciadoPara.Appearance.Options.UseFont = true;
            this.lblLicenciadoPara.Appearance.Options.UseForeColor = true;
            this.lblLicenciadoPara.Location = new System.Drawing.Point(218, 256);
            this.lblLicenciadoPara.Name = "lblLicenciadoPara";
            this.lblLicenciadoPara.Size = new System.Drawing.Size(62, 16);
            this.lblLicenciadoPara.TabIndex = 206;
            this.lblLicenciadoPara.Text = "{empresa}";
            // 
            // lblTituloValidade
            // 
            this.lblTituloValidade.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblTituloValidade.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTituloValidade.Appearance.Options.UseFont = true;
            this.lblTituloValidade.Appearance.Options.UseForeColor = true;
            this.lblTituloValidade.Location = new System.Drawing.Point(97, 278);
            this.lblTituloValidade.Name = "lblTituloValidade";
            this.lblTituloValidade.Size = new System.Drawing.Size(115, 16);
            this.lblTituloValidade.TabIndex = 205;
            this.lblTituloValidade.Text = "Validade da licença:";
            this.lblTituloValidade.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(97, 256);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(94, 16);
            this.labelControl5.TabIndex = 204;
            this.labelControl5.Text = "Licenciado para:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(97, 211);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(133, 25);
            this.labelControl4.TabIndex = 203;
            this.labelControl4.Text = "Licenciamento";
            // 
            // lblVersao
            // 
            this.lblVersao.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblVersao.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblVersao.Appearance.Options.UseFont = true;
            this.lblVersao.Appearance.Options.UseForeColor = true;
            this.lblVersao.Location = new System.Drawing.Point(194, 91);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(18, 16);
            this.lblVersao.TabIndex = 15;
            this.lblVersao.Text = "1.0";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(92, 91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 16);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Versão: ";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(92, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(166, 16);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Sistema Integrado de Gestão";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(92, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 25);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "ELLEVIO";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(16, 38);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(60, 60);
            this.pictureEdit1.TabIndex = 11;
            // 
            // btnAtalhoSeguranca
            // 
            this.btnAtalhoSeguranca.Caption = "Controle de acesso";
            this.btnAtalhoSeguranca.Name = "btnAtalhoSeguranca";
            this.btnAtalhoSeguranca.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnAtalhoSeguranca_ItemClick);
            // 
            // btnAtalhoTrocarSenha
            // 
            this.btnAtalhoTrocarSenha.Caption = "Trocar senha";
            this.btnAtalhoTrocarSenha.Name = "btnAtalhoTrocarSenha";
            this.btnAtalhoTrocarSenha.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnAtalhoTrocarSenha_ItemClick);
            // 
            // btnAtalhoAbaSobre
            // 
            this.btnAtalhoAbaSobre.Caption = "Sobre";
            this.btnAtalhoAbaSobre.ContentControl = this.backstageViewClientControl1;
            this.btnAtalhoAbaSobre.Name = "btnAtalhoAbaSobre";
            this.btnAtalhoAbaSobre.Selected = true;
            // 
            // btnAtalhoSair
            // 
            this.btnAtalhoSair.Caption = "Sair";
            this.btnAtalhoSair.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("btnAtalhoSair.ImageOptions.ItemNormal.Image")));
            this.btnAtalhoSair.Name = "btnAtalhoSair";
            this.btnAtalhoSair.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnAtalhoSair_ItemClick);
            // 
            // lblInformacao
            // 
            this.lblInformacao.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.lblInformacao.Caption = "Pronto.";
            this.lblInformacao.Id = 42;
            this.lblInformacao.MergeType = DevExpress.XtraBars.BarMenuMerge.Remove;
            this.lblInformacao.Name = "lblInformacao";
            // 
            // prgProgressoInfinito
            // 
            this.prgProgressoInfinito.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.prgProgressoInfinito.Edit = this.RepositoryItemMarqueeProgressBar1;
            this.prgProgressoInfinito.EditValue = "";
            this.prgProgressoInfinito.EditWidth = 130;
            this.prgProgressoInfinito.Id = 43;
            this.prgProgressoInfinito.MergeType = DevExpress.XtraBars.BarMenuMerge.Remove;
            this.prgProgressoInfinito.Name = "prgProgressoInfinito";
            this.prgProgressoInfinito.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // RepositoryItemMarqueeProgressBar1
            // 
            this.RepositoryItemMarqueeProgressBar1.MarqueeAnimationSpeed = 50;
            this.RepositoryItemMarqueeProgressBar1.Name = "RepositoryItemMarqueeProgressBar1";
            this.RepositoryItemMarqueeProgressBar1.Stopped = true;
            // 
            // prgProgresso
            // 
            this.prgProgresso.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.prgProgresso.Edit = this.RepositoryItemProgressBar1;
            this.prgProgresso.EditValue = "";
            this.prgProgresso.EditWidth = 130;
            this.prgProgresso.Id = 44;
            this.prgProgresso.MergeType = DevExpress.XtraBars.BarMenuMerge.Remove;
            this.prgProgresso.Name = "prgProgresso";
            this.prgProgresso.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // RepositoryItemProgressBar1
            // 
            this.RepositoryItemProgressBar1.Name = "RepositoryItemProgressBar1";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblUsuario.Id = 46;
            this.lblUsuario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblUsuario.ImageOptions.Image")));
            this.lblUsuario.MergeType = DevExpress.XtraBars.BarMenuMerge.Remove;
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnQABJanelas
            // 
            this.btnQABJanelas.Id = 55;
            this.btnQABJanelas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQABJanelas.ImageOptions.Image")));
            this.btnQABJanelas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnQABJanelas.ImageOptions.LargeImage")));
            this.btnQABJanelas.Name = "btnQABJanelas";
            // 
            // lblServidor
            // 
            this.lblServidor.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblServidor.Id = 173;
            this.lblServidor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblServidor.ImageOptions.Image")));
            this.lblServidor.MergeType = DevExpress.XtraBars.BarMenuMerge.Remove;
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblServidor.Width = 300;
            // 
            // btnRelatorios
            // 
            this.btnRelatorios.Caption = "Relatórios";
            this.btnRelatorios.Id = 21;
            this.btnRelatorios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorios.ImageOptions.LargeImage")));
            this.btnRelatorios.Name = "btnRelatorios";
            // 
            // btnRelatorioEntradas
            // 
            this.btnRelatorioEntradas.Caption = "Entradas";
            this.btnRelatorioEntradas.Id = 24;
            this.btnRelatorioEntradas.Name = "btnRelatorioEntradas";
            // 
            // btnRelatoriosSaidas
            // 
            this.btnRelatoriosSaidas.Caption = "Saídas";
            this.btnRelatoriosSaidas.Id = 25;
            this.btnRelatoriosSaidas.Name = "btnRelatoriosSaidas";
            // 
            // btnSair
            // 
            this.btnSair.Caption = "Sair";
            this.btnSair.Id = 27;
            this.btnSair.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSair.ImageOptions.LargeImage")));
            this.btnSair.Name = "btnSair";
            this.btnSair.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSair_ItemClick);
            // 
            // btnPreferencias
            // 
            this.btnPreferencias.Caption = "Preferências";
            this.btnPreferencias.Id = 28;
            this.btnPreferencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPreferencias.ImageOptions.Image")));
            this.btnPreferencias.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPreferencias.ImageOptions.LargeImage")));
            this.btnPreferencias.Name = "btnPreferencias";
            // 
            // btnSeguranca
            // 
            this.btnSeguranca.Caption = "Segurança";
            this.btnSeguranca.Id = 44;
            this.btnSeguranca.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSeguranca.ImageOptions.LargeImage")));
            this.btnSeguranca.Name = "btnSeguranca";
            this.btnSeguranca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeguranca_ItemClick);
            // 
            // btnCadastros_Filiais
            // 
            this.btnCadastros_Filiais.Caption = "Filiais";
            this.btnCadastros_Filiais.Id = 52;
            this.btnCadastros_Filiais.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCadastros_Filiais.ImageOptions.LargeImage")));
            this.btnCadastros_Filiais.Name = "btnCadastros_Filiais";
            this.btnCadastros_Filiais.Tag = "ARQ_V_FILIAL";
            this.btnCadastros_Filiais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiliais_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Pessoas";
            this.barButtonItem5.Id = 53;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Sub-nível 1";
            this.barButtonItem19.Id = 69;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Sub-nível 2";
            this.barButtonItem20.Id = 70;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Sub-nível 3";
            this.barButtonItem21.Id = 71;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Sub-nível 4";
            this.barButtonItem22.Id = 72;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // btnEditorSQL
            // 
            this.btnEditorSQL.Caption = "Editor SQL";
            this.btnEditorSQL.Id = 75;
            this.btnEditorSQL.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditorSQL.ImageOptions.LargeImage")));
            this.btnEditorSQL.Name = "btnEditorSQL";
            this.btnEditorSQL.Tag = "ARQ_V_EDITOR_SQL";
            this.btnEditorSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditorSQL_ItemClick);
            // 
            // btnFinanceiroLancamentosBancarios
            // 
            this.btnFinanceiroLancamentosBancarios.Caption = "Disponível";
            this.btnFinanceiroLancamentosBancarios.Id = 76;
            this.btnFinanceiroLancamentosBancarios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroLancamentosBancarios.ImageOptions.LargeImage")));
            this.btnFinanceiroLancamentosBancarios.Name = "btnFinanceiroLancamentosBancarios";
            this.btnFinanceiroLancamentosBancarios.Tag = "FIN_V_LANC_BANCARIO";
            this.btnFinanceiroLancamentosBancarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLancamentosBancarios_ItemClick);
            // 
            // btnFinanceiroRelatorios
            // 
            this.btnFinanceiroRelatorios.Caption = "Relatórios";
            this.btnFinanceiroRelatorios.Id = 84;
            this.btnFinanceiroRelatorios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroRelatorios.ImageOptions.LargeImage")));
            this.btnFinanceiroRelatorios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelGrupos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelCentros),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelPlano, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelContasBancarias, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelHistoricos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelDocumentos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelContasPagar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelContasReceber),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelExtratos, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelFechamentoCaixa, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelFinanceiroSintetico, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelFinanceiroSinteticoExercicio),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiro_RelatorioSinteticoAgrupadoPorConta),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiro_RelatorioFinanceiroGeralPeriodo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelFinanceiroPorConta, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelPorGrupoOuCentro),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiro_ReceitasDespesasPeriodo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiro_ReceitasDespesasExercicio),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiro_ReceitasDespesasPorClassificacaoContabil, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRelatoriosMenuResumo, true)});
            this.btnFinanceiroRelatorios.Name = "btnFinanceiroRelatorios";
            // 
            // btnFinanceiroRelGrupos
            // 
            this.btnFinanceiroRelGrupos.Caption = "Grupos de resultado";
            this.btnFinanceiroRelGrupos.Id = 237;
            this.btnFinanceiroRelGrupos.Name = "btnFinanceiroRelGrupos";
            this.btnFinanceiroRelGrupos.Tag = "FIN_I_REL_GRUPOS";
            this.btnFinanceiroRelGrupos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroRelGrupos_ItemClick);
            // 
            // btnFinanceiroRelCentros
            // 
            this.btnFinanceiroRelCentros.Caption = "Centros de resultado";
            this.btnFinanceiroRelCentros.Id = 238;
            this.btnFinanceiroRelCentros.Name = "btnFinanceiroRelCentros";
            this.btnFinanceiroRelCentros.Tag = "FIN_I_REL_CENTROS";
            this.btnFinanceiroRelCentros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroRelCentros_ItemClick);
            // 
            // btnFinanceiroRelPlano
            // 
            this.btnFinanceiroRelPlano.Caption = "Plano de contas";
            this.btnFinanceiroRelPlano.Id = 239;
            this.btnFinanceiroRelPlano.Name = "btnFinanceiroRelPlano";
            this.btnFinanceiroRelPlano.Tag = "FIN_I_REL_PLANOS";
            this.btnFinanceiroRelPlano.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroRelPlano_ItemClick);
            // 
            // btnFinanceiroRelContasBancarias
            // 
            this.btnFinanceiroRelContasBancarias.Caption = "Contas bancárias";
            this.btnFinanceiroRelContasBancarias.Id = 240;
            this.btnFinanceiroRelContasBancarias.Name = "btnFinanceiroRelContasBancarias";
            this.btnFinanceiroRelContasBancarias.Tag = "FIN_I_REL_CONTAS_BANCARIAS";
            this.btnFinanceiroRelContasBancarias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroRelContasBancarias_ItemClick);
            // 
            // btnFinanceiroRelHistoricos
            // 
            this.btnFinanceiroRelHistoricos.Caption = "Históricos bancários";
            this.btnFinanceiroRelHistoricos.Id = 241;
            this.btnFinanceiroRelHistoricos.Name = "btnFinanceiroRelHistoricos";
            this.btnFinanceiroRelHistoricos.Tag = "FIN_I_REL_HISTORICOS";
            this.btnFinanceiroRelHistoricos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroRelHistoricos_ItemClick);
            // 
            // btnFinanceiroRelDocumentos
            // 
            this.btnFinanceiroRelDocumentos.Caption = "Documentos";
            this.btnFinanceiroRelDocumentos.Id = 243;
            this.btnFinanceiroRelDocumentos.Name = "btnFinanceiroRelDocumentos";
            this.btnFinanceiroRelDocumentos.Tag = "FIN_I_REL_DOCUMENTOS";
            this.btnFinanceiroRelDocumentos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroRelDocumentos_ItemClick);
            // 
            // btnFinanceiroRelContasPagar
            // 
            this.btnFinanceiroRelContasPagar.Caption = "Contas a pagar";
            this.btnFinanceiroRelContasPagar.Id = 246;
            this.btnFinanceiroRelContasPagar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelatorioFinanceiroContasAPagarAberto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelatorioFinanceiroContasAPagarQuitado)});
            this.btnFinanceiroRelContasPagar.Name = "btnFinanceiroRelContasPagar";
            this.btnFinanceiroRelContasPagar.Tag = "";
            // 
            // btnRelatorioFinanceiroContasAPagarAberto
            // 
            this.btnRelatorioFinanceiroContasAPagarAberto.Caption = "Em aberto";
            this.btnRelatorioFinanceiroContasAPagarAberto.Id = 255;
            this.btnRelatorioFinanceiroContasAPagarAberto.Name = "btnRelatorioFinanceiroContasAPagarAberto";
            this.btnRelatorioFinanceiroContasAPagarAberto.Tag = "FIN_I_REL_CT_PAGAR";
            this.btnRelatorioFinanceiroContasAPagarAberto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelatorioFinanceiroContasAPagarAberto_ItemClick);
            // 
            // btnRelatorioFinanceiroContasAPagarQuitado
            // 
            this.btnRelatorioFinanceiroContasAPagarQuitado.Caption = "Pagas";
            this.btnRelatorioFinanceiroContasAPagarQuitado.Id = 256;
            this.btnRelatorioFinanceiroContasAPagarQuitado.Name = "btnRelatorioFinanceiroContasAPagarQuitado";
            this.btnRelatorioFinanceiroContasAPagarQuitado.Tag = "FIN_I_REL_CT_PAGAR";
            this.btnRelatorioFinanceiroContasAPagarQuitado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelatorioFinanceiroContasAPagarQuitado_ItemClick);
            // 
            // btnFinanceiroRelContasReceber
            // 
            this.btnFinanceiroRelContasReceber.Caption = "Contas a receber";
            this.btnFinanceiroRelContasReceber.Id = 248;
            this.btnFinanceiroRelContasReceber.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelatorioFinanceiroContasAReceberAberto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelatorioFinanceiroContasAReceberQuitado)});
            this.btnFinanceiroRelContasReceber.Name = "btnFinanceiroRelContasReceber";
            this.btnFinanceiroRelContasReceber.Tag = "";
            // 
            // btnRelatorioFinanceiroContasAReceberAberto
            // 
            this.btnRelatorioFinanceiroContasAReceberAberto.Caption = "Em aberto";
            this.btnRelatorioFinanceiroContasAReceberAberto.Id = 258;
            this.btnRelatorioFinanceiroContasAReceberAberto.Name = "btnRelatorioFinanceiroContasAReceberAberto";
            this.btnRelatorioFinanceiroContasAReceberAberto.Tag = "FIN_I_REL_CT_RECEBER";
            this.btnRelatorioFinanceiroContasAReceberAberto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelatorioFinanceiroContasAReceberAberto_ItemClick);
            // 
            // btnRelatorioFinanceiroContasAReceberQuitado
            // 
            this.btnRelatorioFinanceiroContasAReceberQuitado.Caption = "Recebidas";
            this.btnRelatorioFinanceiroContasAReceberQuitado.Id = 259;
        }
    }
}
