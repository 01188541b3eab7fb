/*
 * Defines the fixed option sets for an asset record: how it was acquired, who pays the rent, the
 * legal state of real property, the state of movable items, asset kind, improvement type, document
 * type, property kind, occupancy, ownership and title issuer. Every member except those of
 * PatrimonioTipoBem carries a DataAnnotations Display name in upper-case Portuguese, so code
 * reading DisplayAttribute gets that caption instead of the identifier. No member sets an explicit
 * number, so each set counts from zero in declaration order.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Igrejas
{
    /// <summary>
    /// Compra = 0 is also the default value, so an unassigned field of this type reads as Compra.
    /// </summary>
    public enum PatrimonioFormaAquisicao
    {
        [Display(Name = "COMPRA")]
        Compra,
        [Display(Name = "DOAÇÃO")]
        Doacao,
        [Display(Name = "PERMUTA")]
        Permuta,
        [Display(Name = "OUTROS")]
        Outros,
    }

    public enum PatrimonioResponsavelAluguel
    {
        [Display(Name = "IGREJA")]
        Igreja,
        [Display(Name = "TERCEIRO")]
        Terceiro,
    }

    /// <summary>
    /// Seven states numbered in declaration order, for example Alienado = 0, EmPagamento = 3,
    /// Quitado = 5 and Outros = 6.
    /// </summary>
    public enum PatrimonioSituacaoImovel
    {
        [Display(Name = "ALIENADO")]
        Alienado,
        [Display(Name = "DEMANDA JUDICIAL")]
        DemandaJudicial,
        [Display(Name = "HIPOTECADO")]
        Hipotecado,
        [Display(Name = "EM PAGAMENTO")]
        EmPagamento,
        [Display(Name = "PENHORADO")]
        Penhorado,
        [Display(Name = "QUITADO")]
        Quitado,
        [Display(Name = "OUTROS")]
        Outros,
    }

    /// <summary>
    /// Ativo = 0 and Vendido = 1, so an unassigned value reads as Ativo.
    /// </summary>
    public enum PatrimonioSituacaoMovel
    {
        [Display(Name = "ATIVO")]
        Ativo,
        [Display(Name = "VENDIDO")]
        Vendido,
    }

    /// <summary>
    /// Imovel = 0 and Movel = 1; with no Display attribute, a caption lookup through
    /// DisplayAttribute finds none for these two members.
    /// </summary>
    public enum PatrimonioTipoBem
    {
        Imovel,
        Movel,
    }

    /// <summary>
    /// Members run from Apartamento = 0 to Outros = 7, and Outros is captioned OUTRAS, the text
    /// DisplayAttribute readers receive.
    /// </summary>
    public enum PatrimonioTipoBenfeitoria
    {
        [Display(Name = "APARTAMENTO")]
        Apartamento,
        [Display(Name = "CASA")]
        Casa,
        [Display(Name = "COBERTURA ABERTA")]
        CoberturaAberta,
        [Display(Name = "GALPÃO")]
        Galpao,
        [Display(Name = "POSSUI BENFEITORIAS")]
        PossuiBenfeitorias,
        [Display(Name = "SALÃO")]
        Salao,
        [Display(Name = "TEMPLO")]
        Templo,
        [Display(Name = "OUTRAS")]
        Outros,
    }

    /// <summary>
    /// Twenty members numbered 0 to 19 in declaration order, for example Posse = 10 and Outros =
    /// 19; adding one in the middle renumbers every member after it, so any saved numbers would
    /// then name a different document type.
    /// </summary>
    public enum PatrimonioTipoDocumento
    {
        [Display(Name = "CESSÃO DE DIREITO")]
        CessaoDeDireito,
        [Display(Name = "COMODATO")]
        Comodato,
        [Display(Name = "DECLARAÇÃO DE POSSE")]
        DeclaracaoDePosse,
        [Display(Name = "DOAÇÃO PÚBLICA")]
        DoacaoPublica,
        [Display(Name = "ESCRITURA PARTICULAR")]
        EscrituraParticular,
        /// <summary>
        /// The identifier is EscrituraPublicaRegistrada while its caption is ESCRITURA REGISTRADA;
        /// renaming one does not change the other.
        /// </summary>
        [Display(Name = "ESCRITURA REGISTRADA")]
        EscrituraPublicaRegistrada,
        [Display(Name = "ESCRITURA PÚBLICA SEM REGISTRO")]
        EscrituraPublicaSemRegistro,
        [Display(Name = "INVASÃO")]
        Invasao,
        [Display(Name = "NENHUM DOCUMENTO")]
        NenhumDocumento,
        [Display(Name = "PERMISSÃO DE USO")]
        PermissaoDeUso,
        [Display(Name = "POSSE")]
        Posse,
        [Display(Name = "PROCURAÇÃO PARTICULAR")]
        ProcuracaoParticular,
        [Display(Name = "PROCURAÇÃO PÚBLICA")]
        ProcuracaoPublica,
        [Display(Name = "PROMESSA DE COMPRA E VENDA")]
        PromessaDeCompraEVenda,
        [Display(Name = "RECIBO")]
        Recibo,
        [Display(Name = "REQUERIMENTO")]
        Requerimento,
        [Display(Name = "TITULO DEFINITIVO")]
        TituloDefinitivo,
        [Display(Name = "TÍTULO PRECÁRIO")]
        TituloPrecario,
        [Display(Name = "USUCAPIÃO")]
        Usucapiao,
        [Display(Name = "OUTROS")]
        Outros,
    }

    public enum PatrimonioTipoImovel
    {
        [Display(Name = "CHÁCARA")]
        Chacara,
        [Display(Name = "LOTE RURAL")]
        LoteRural,
        [Display(Name = "LOTE SUBURBANO")]
        LoteSuburbano,
        [Display(Name = "LOTE URBANO")]
        LoteUrbano,
        [Display(Name = "PRÉDIO")]
        Predio,
        [Display(Name = "SÍTIO")]
        Sitio,
        [Display(Name = "OUTROS")]
        Outros,
    }

    /// <summary>
    /// Fourteen members, from AlugadaParaTerceiros = 0 to Outros = 13, with Cultos = 3 and
    /// Residencia = 10.
    /// </summary>
    public enum PatrimonioTipoOcupacao
    {
        [Display(Name = "ALUGADA PARA TERCEIROS")]
        AlugadaParaTerceiros,
        [Display(Name = "CASA DE RECUPERAÇÃO")]
        CasaRecuperacao,
        [Display(Name = "COMODATO PARA TERCEIROS")]
        ComodatoParaTerceiros,
        [Display(Name = "CULTOS")]
        Cultos,
        [Display(Name = "EMPRESTADO PARA TERCEIROS")]
        EmprestadoParaTerceiros,
        [Display(Name = "ESCRITÓRIO")]
        Escritorio,
        [Display(Name = "GARAGEM")]
        Garagem,
        [Display(Name = "INVADIDO POR TERCEIROS")]
        InvadidoPorTerceiros,
        [Display(Name = "LAZER")]
        Lazer,
        [Display(Name = "QUITADO")]
        Quitado,
        [Display(Name = "RESIDÊNCIA")]
        Residencia,
        [Display(Name = "REUNIÕES")]
        Reunioes,
        [Display(Name = "SALÃO CULTURAL")]
        SalaoCultural,
        [Display(Name = "OUTROS")]
        Outros,
    }

    /// <summary>
    /// Alugado = 0 is the default, so an unassigned value reads as Alugado rather than Proprio.
    /// </summary>
    public enum PatrimonioTipoPropriedade
    {
        [Display(Name = "ALUGADO")]
        Alugado,
        [Display(Name = "PRÓPRIO")]
        Proprio,
    }

    /// <summary>
    /// Uniao = 0, Estado = 1, Municipio = 2 by declaration order.
    /// </summary>
    public enum PatrimonioTituloEmissor
    {
        [Display(Name = "UNIÃO")]
        Uniao,
        [Display(Name = "ESTADO")]
        Estado,
        [Display(Name = "MUNICÍPIO")]
        Municipio,
    }
}
