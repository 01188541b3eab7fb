/*
 * Enumerations for the financial area. They cover report types and filters, LCDPR account and
 * document kinds, boleto origin and bank return results. They also cover cheque mode, report
 * regime, category and level, the import key and the integration mode.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Financeiro
{
    public enum TipoRelatorio
    {
        Analitico = 0,
        Sintetico = 1
    }

    public enum FiltroContaBancaria
    {
        Todas = 0,

        SemVinculo = 1,

        Especifica = 2
    }

    public enum FiltroSituacaoTitulo
    {
        Todos = 0,

        EmAberto = 1,

        Quitados = 2
    }

    public enum FiltroClassificacaoTitulo
    {
        Todos = 0,

        Recebimento = 1,

        Pagamento = 2
    }

    /// <summary>
    /// Starts at 0 for cash. It is a separate scale from ETipoContaBancariaLCDPR, whose 0 means the
    /// same account.
    /// </summary>
    public enum TipoContaLcdpr
    {
        [Display(Name = "Em espécie")]
        EmEspecie = 0,

        [Display(Name = "Conta corrente")]
        ContaCorrente = 1,

        [Display(Name = "Numerário em trânsito")]
        NumeracaoEmTransito = 2
    }

    /// <summary>
    /// Same names and numbers 1 to 6 as TipoDocumentoDemonstrativo in Contabilidade.
    /// </summary>
    public enum TipoDocumentoLcdpr
    {
        [Display(Name = "Nota fiscal")]
        NotaFiscal = 1,

        [Display(Name = "Fatura")]
        Fatura = 2,

        [Display(Name = "Recibo")]
        Recibo = 3,

        [Display(Name = "Contrato")]
        Contrato = 4,

        [Display(Name = "Folha de pagamento")]
        FolhaDePagamento = 5,

        [Display(Name = "Outros")]
        Outros = 6
    }

    /// <summary>
    /// MensalidadeConvencao (2) and MensalidadeAssociacao (4) share the Display name Mensalidade,
    /// so a list shown by display text cannot tell them apart.
    /// </summary>
    public enum OrigemBoleto
    {
        [Display(Name = "Título a receber")]
        ContasAReceber = 0,

        [Display(Name = "Inscrição")]
        InscricaoConvencao = 1,

        [Display(Name = "Mensalidade")]
        MensalidadeConvencao = 2,

        [Display(Name = "Anuidade")]
        AnuidadeConvencao = 3,

        [Display(Name = "Mensalidade")]
        MensalidadeAssociacao = 4,
    }

    /// <summary>
    /// Zero is NaoProcessado, so a new result starts as not processed.
    /// </summary>
    public enum ResultadoProcessamentoRetorno
    {
        /// <summary>
        /// Retorno ainda não processado
        /// </summary>
        [Display(Name = "Não processado")]
        NaoProcessado = 0,

        /// <summary>
        /// Conteúdo irrelevante (ex: "30", "04", "99", etc.)
        /// </summary>
        [Display(Name = "Ignorado")]
        Ignorado = 1,

        /// <summary>
        /// Retorno processado com sucesso (ex: "02 - CONFIRMAÇÃO DE ENTRADA")
        /// </summary>
        [Display(Name = "Sucesso")]
        Sucesso = 2,

        /// <summary>
        /// Retorno processado com erro (ex: "26, 79, 82, 84")
        /// </summary>
        [Display(Name = "Falha")]
        Falha = 3
    }

    public enum TipoPagamentoCheque
    {
        Simples = 0,

        Multiplo = 1
    }

    public enum RegimeRelatorio
    {
        Caixa = 0,

        CompetenciaEmissao = 1,

        CompetenciaVencimento = 2
    }

    public enum CategoriaRelatorio
    {
        Receitas = 0,

        Despesas = 1
    }

    /// <summary>
    /// Selects the matching key: Cpf 0, Codigo 1, or both together 2.
    /// </summary>
    public enum ChaveImportacaoLiquidos
    {
        Cpf = 0,

        Codigo = 1,

        CpfCodigo = 2
    }

    /// <summary>
    /// Numbered 1 to 4 with no zero member.
    /// </summary>
    public enum NivelRelatorio
    {
        Setor = 1,

        FonteFonteCentroCusto = 2,

        Subnivel = 3,

        Lancamentos = 4
    }

    /// <summary>
    /// Manual is zero and so the default.
    /// </summary>
    public enum ModoIntegracao
    {
        [Display(Name = "Manual")]
        Manual = 0,

        [Display(Name = "Automático")]
        Automatico = 1
    }
}
