/*
 * Shared enumerations for titles, persons, contracts, boletos, remittances and reports, many with
 * upper-case Display names as shown text. Every member has an explicit number, so reordering the
 * declarations does not change stored values. Several enums start at 1, so an unset field of those
 * types holds an unnamed zero.
 */
using System.ComponentModel.DataAnnotations;


namespace ELLEVIO.Model
{
    public enum SituacaoTitulo
    {
        [Display(Name = "ABERTO")]
        Aberto = 0,

        [Display(Name = "PARCIAL")]
        Parcial = 1,

        [Display(Name = "QUITADO")]
        Quitado = 2
    }

    /// <summary>
    /// Starts at 1, so default(SituacaoPessoa) is 0 and matches no member.
    /// </summary>
    public enum SituacaoPessoa
    {
        [Display(Name = "ATIVO")]
        Ativo = 1,

        [Display(Name = "INATIVO")]
        Inativo = 2,

        [Display(Name = "EM APROVAÇÃO")]
        EmAprovacao = 3
    }

    public enum RadioSituacaoContrato
    {
        [Display(Name = "ATIVO")]
        Ativo = 0,

        [Display(Name = "VENCIDO")]
        Vencido = 1
    }

    public enum Classificacao
    {
        [Display(Name = "Pagamento")]
        Pagamento = 0,

        [Display(Name = "Recebimento")]
        Recebimento = 1
    }

    public enum Ordem
    {
        Codigo = 0,
        Alfabetica = 1
    }

    public enum Operacao
    {
        /// <summary>
        /// Operação de divisão.
        /// </summary>
        [Display(Name = "DIVISÃO")]
        Divisao = 1,

        /// <summary>
        /// Operação de multiplicação
        /// </summary>
        [Display(Name = "MULTIPLICAÇÃO")]
        Multiplicacao = 2
    }

    /// <summary>
    /// Rejeitado is 99, set apart from the run of 1 to 6 used by the other states.
    /// </summary>
    public enum SituacaoBoleto
    {
        [Display(Name = "EM DIGITAÇÃO")]
        EmDigitacao = 1,
        [Display(Name = "AGUARDANDO REGISTRO")]
        AguardandoRegistro = 2,
        [Display(Name = "REGISTRADO")]
        Registrado = 3,
        [Display(Name = "LIQUIDADO")]
        Liquidado = 4,
        [Display(Name = "CANCELADO")]
        Cancelado = 5,
        [Display(Name = "PROTESTADO")]
        Protestado = 6,
        [Display(Name = "REJEITADO")]
        Rejeitado = 99
    }

    /// <summary>
    /// Has no zero member. PessoaDto initializes Tipo to Fisica, so its instances never hold the
    /// unnamed zero.
    /// </summary>
    public enum TipoPessoa
    {
        [Display(Name = "FÍSICA")]
        Fisica = 1,

        [Display(Name = "JURÍDICA")]
        Juridica = 2
    }

    public enum SituacaoRemessa
    {
        Emitida = 1,
        Enviada = 2
    }

    /// <summary>
    /// Credito is 0 and Debito is 1; TipoContaConta uses the same numbering.
    /// </summary>
    public enum Sinal
    {
        [Display(Name = "Crédito")]
        Credito = 0,

        [Display(Name = "Débito")]
        Debito = 1
    }

    public enum EstadoCivil
    {
        NaoInformado = 0,
        Solteiro = 1,
        Casado = 2,
        Divorciado = 3,
        Viuvo = 4
    }

    public enum TipoRelacao
    {
        Sem_Relacionamento = 0,
        Um_para_Um = 1,
        Um_para_N = 2,
        N_para_Um = 3
    }

    public enum TipoNCM_IBPT
    {
        NCM = 0,
        NBS = 1,
        LC116 = 2
    }

    /// <summary>
    /// Shared names are one higher than in TipoContraparte, for example Condominio 2 here against 1
    /// there, and Outros 6 against 5. Converting between the two enums needs a mapping, not a cast.
    /// </summary>
    public enum TipoExploracao
    {
        [Display(Name = "Individual")]
        ExploracaoIndividual = 1,

        [Display(Name = "Condomínio")]
        Condominio = 2,

        [Display(Name = "Arrendamento")]
        Arrendado = 3,

        [Display(Name = "Parceria")]
        Parceira = 4,

        [Display(Name = "Comodato")]
        Comodato = 5,

        [Display(Name = "Outros")]
        Outros = 6
    }

    public enum ModoVisualizacaoTitulos
    {
        ContasReceber = 0,
        ContasPagar = 1,
        Pessoa = 2
    }

    public enum TipoSituacao
    {
        Ativos = 0,
        Inativos = 1,
        Todos = 2
    }

    public enum TipoContaConta
    {
        Credito = 0,
        Debito = 1
    }

    /// <summary>
    /// Two choices; UsarDataEmissaoDoTitulo is zero and so the default.
    /// </summary>
    public enum ModoDataEmissaoParcelas
    {
        UsarDataEmissaoDoTitulo = 0,

        UsarDataVencimentoDaParcela = 1
    }
}
