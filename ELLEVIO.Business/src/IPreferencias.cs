/*
 * Contract for the application-wide settings: the current branch and user, general parameters and
 * per-area parameters. The general ones cover theme, licensing, backup and window layout. The
 * areas are stock, finance, church, convention, accounting and radio. Carregar receives a branch
 * id, user id and user name, which FilialId, UsuarioId and UsuarioNome expose. Recarregar and
 * Salvar take no arguments, so they act on the branch and user already loaded. Members with only a
 * getter cannot be changed through this interface.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLEVIO.Model;

namespace ELLEVIO.Business
{
    public interface IPreferencias
    {
        /// <summary>
        /// Holds the IRibbonStateManager and has a setter, so it can be attached or replaced after
        /// the settings object exists.
        /// </summary>
        IRibbonStateManager StateManager { get; set; }
        int FilialId { get; }
        string FilialRazaoSocial { get; }
        int UsuarioId { get; }
        string UsuarioNome { get; }
        bool ParametroGeralPermitirCopiaSeguranca { get; }
        /// <summary>
        /// Theme and palette are plain strings, so this interface does not check any name.
        /// </summary>
        string ParametroGeralTema { get; set; }
        string ParametroGeralTemaPaleta { get; set; }
        bool ParametroGeralModuloArmazem { get; }
        bool ParametroGeralModuloAssociacao { get; }
        bool ParametroGeralModuloContabilidade { get; }
        bool ParametroGeralModuloConvencao { get; }
        bool ParametroGeralModuloEstoque { get; }
        bool ParametroGeralModuloFaturamento { get; }
        bool ParametroGeralModuloFinanceiro { get; }
        bool ParametroGeralModuloIgreja { get; }
        bool ParametroGeralModuloProducao { get; }
        bool ParametroGeralModuloRadio { get; }
        Image ParametroGeralLogotipoImagem { get; }
        /// <summary>
        /// The database and minimum application versions are strings rather than Version values.
        /// Only the minimum one can be set.
        /// </summary>
        string ParametroGeralVersaoBanco { get; }
        string ParametroGeralVersaoMinimaAplicacao { get; set; }
        bool ParametroGeralSistemaBloqueado { get; }
        string ParametroGeralCliente { get; }
        /// <summary>
        /// The main window placement uses WinForms and System.Drawing types, and all four members
        /// can be set.
        /// </summary>
        FormWindowState ParametroGeralJanelaWindowState { get; set; }
        FormStartPosition ParametroGeralJanelaStartPosition { get; set; }
        Point ParametroGeralJanelaLocation { get; set; }
        Size ParametroGeralJanelaSize { get; set; }
        bool ParametroGeralUsarSistemaLicenciamento { get; }
        /// <summary>
        /// May be null. VerificarLicencaEstaVencida, which follows, is a method rather than a
        /// stored flag.
        /// </summary>
        DateTime? ParametroGeralDataVencimentoLicenca { get; }
        bool VerificarLicencaEstaVencida();
        bool ParametroGeralEfetuarCopiaSeguranca { get; set; }
        /// <summary>
        /// The backup time is a string, not a TimeSpan, and the last per-user backup time may be
        /// null.
        /// </summary>
        string ParametroGeralHorarioCopiaSeguranca { get; set; }
        DateTime? ParametroGeralDataHoraUltimaCopiaSegurancaDoUsuario { get; set; }
        bool ParametroGeralConsiderarAcentuacaoNasPesquisas { get; set; }
        string ParametroGeralUrlAtualizacao { get; }
        bool ParametroGeralExibirAnotacoesPessoasNoGrid { get; set; }
        string ParametroGeralTipoDePesquisaNoGrid { get; set; }
        bool ParametroGeralMostrarLogotipoRibbon { get; set; }
        bool ParametroGeralValidarCpfCnpjCadastroPessoa { get; set; }
        bool ParametroGeralValidarCpfCnpjParaNovosCadastrosDePessoa { get; set; }
        bool ParametroEstoquePermitirSaidaDeMultiplosDepositos { get; set; }
        string ParametroEstoqueDiretorioXmlNfe { get; set; }
        string ParametroEstoqueUltimoXmlNfeAberto { get; set; }
        bool ParametroEstoqueFiltrarPessoasPorAtributo { get; set; }
        bool ParametroFinanceiroUsarNumeracaoNoRecibo { get; set; }
        string ParametroFinanceiroCaminhoArquivoRemessa { get; set; }
        string ParametroFinanceiroCaminhoArquivoRetorno { get; set; }
        int ParametroFinanceiroHistoricoBoleto { get; set; }
        int ParametroFinanceiroHistoricoPadraoCheque { get; set; }
        int ParametroFinanceiroDocumentoBoleto { get; set; }
        bool ParametroFinanceiroNaoLimparCamposAposGravacaoCtPagarReceber { get; set; }
        bool ParametroFinanceiroMenuEspecialRelatoriosDeIgreja { get; }
        string ParametroFinanceiroFiltroContasAPagar { get; set; }
        string ParametroFinanceiroFiltroContasAReceber { get; set; }
        bool ParametroFinanceiroLembrarContaDeCustoAoEfetuarLancamentos { get; set; }
        bool ParametroFinanceiroObrigatorioInformarSafra { get; set; }
        /// <summary>
        /// Uses ConfiguracaoNomenclaturaContaDoPlano, whose default value 0 is Nenhum. The
        /// separator that follows is a free string.
        /// </summary>
        ELLEVIO.Business.ConfiguracaoNomenclaturaContaDoPlano ParametroFinanceiroNomenclaturaContaDoPlano { get; set; }
        string ParametroFinanceiroTipoSeparadorNomeConta { get; set; }
        int ParametroFinanceiroHistoricoPadraoTransferenciaDebito { get; set; }
        int ParametroFinanceiroHistoricoPadraoTransferenciaCredito { get; set; }
        /// <summary>
        /// The column settings for the liquid import are plain ints, and this interface sets no
        /// range or uniqueness on them.
        /// </summary>
        int ParametroFinanceiroImportacaoLiquidosColunaNome { get; set; }
        int ParametroFinanceiroImportacaoLiquidosColunaCodigoPessoa { get; set; }
        int ParametroFinanceiroImportacaoLiquidosColunaCPF { get; set; }
        int ParametroFinanceiroImportacaoLiquidosColunaValor { get; set; }
        int ParametroFinanceiroImportacaoLiquidosChaveImportacao { get; set; }
        string ParametroFinanceiroImportacaoLiquidosPrefixoNumeroTitulo { get; set; }
        int ParametroFinanceiroAlertaVencimentoTitulosIntervalo { get; set; }
        decimal ParametroFinanceiroAlertaVencimentoTitulosValorMinimo { get; set; }
        bool ParametroFinanceiroMostrarSaldoConciliadoPainel { get; set; }
        ELLEVIO.Model.Igrejas.Tipos.Perfil ParametroIgrejaPerfilAtivo { get; }
        bool ParametroIgrejaCelulas { get; }
        /// <summary>
        /// Uses Aspecto, whose named values start at 100, so an unset value of 0 matches none of
        /// them.
        /// </summary>
        ELLEVIO.Business.Aspecto ParametroIgrejaAspectoFoto { get; set; }
        string ParametroIgrejaPortaImpressoraNaoFiscal { get; set; }
        int ParametroIgrejaCodigoOcorrenciaMudanca { get; set; }
        bool ParametroIgrejaListarInativosNaTelaDeLancamentoFinanceiro { get; set; }
        /// <summary>
        /// The Pvc front and back data are raw byte arrays.
        /// </summary>
        byte[] ParametroIgrejaPvcFrente { get; set; }
        byte[] ParametroIgrejaPvcVerso { get; set; }
        bool ParametroIgrejaExigePermissaoPorCongregacao { get; set; }
        bool ParametroIgrejaMascararCPF { get; set; }
        bool ParametroConvencaoSiteEmManutencao { get; }
        /// <summary>
        /// Cost-account and bank-account settings are held as int ids, not entities.
        /// </summary>
        int ParametroConvencaoContaDeCustoInscricao { get; set; }
        int ParametroConvencaoContaDeCustoAnuidade { get; set; }
        int ParametroConvencaoContaDeCustoMensalidade { get; set; }
        int ParametroConvencaoContaBancariaBoleto { get; set; }
        int ParametroConvencaoContaBancariaDinheiro { get; set; }
        int ParametroConvencaoContaBancariaCartao { get; set; }
        /// <summary>
        /// Picks, through ConfiguracaoImpressoraEtiqueta, whether the label printer applies per
        /// device or per user.
        /// </summary>
        ConfiguracaoImpressoraEtiqueta ParametroConvencaoConfiguracaoImpressoraEtiqueta { get; set; }
        string ParametroConvencaoImpressoraEtiqueta { get; set; }
        string ParametroConvencaoImpressoraRecibo { get; set; }
        string ParametroConvencaoSenhaLiberacaoMaterial { get; set; }
        int ParametroConvencaoPresidenteConvencao { get; set; }
        string ParametroConvencao1Tesoureiro { get; set; }
        string ParametroConvencao2Tesoureiro { get; set; }
        string ParametroConvencao3Tesoureiro { get; set; }
        string ParametroConvencao1Fiscal { get; set; }
        string ParametroConvencao2Fiscal { get; set; }
        string ParametroConvencao3Fiscal { get; set; }
        /// <summary>
        /// Read-only here, unlike the two nullable verification timestamps that follow, which can
        /// be set.
        /// </summary>
        string ParametroConvencaoStripeApiKey { get; }
        DateTime? ParametroConvencaoStripeUltimaVerificacao { get; set; }
        DateTime? ParametroConvencaoAsaasUltimaVerificacao { get; set; }
        int ParametroContabilidadeContaOperacoesSociais { get; set; }
        int ParametroContabilidadeDRE_GrupoContasReceitas { get; set; }
        int ParametroContabilidadeDRE_GrupoContasDespesas { get; set; }
        /// <summary>
        /// The radio revenue account and default document are int ids as well.
        /// </summary>
        int ParametroRadioContaReceita { get; set; }
        int ParametroRadioDocumentoPadrao { get; set; }

        void Carregar(int filialId, int usuarioId, string usuarioNome);
        void Recarregar();
        void Salvar();
    }
}
