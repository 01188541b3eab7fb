/*
 * Enumerations for accounting entries and the rural activity statement, each member carrying a
 * Display name as its shown text. It also defines a single-method interface for formatting account
 * codes.
 */
using System.ComponentModel.DataAnnotations;


namespace ELLEVIO.Model.Contabilidade
{
    /// <summary>
    /// NumerarioEmTransito is 999, far from 0 and 1, so any stored value must keep that exact
    /// number.
    /// </summary>
    public enum FormaPagamentoRecebimentoDemonstrativo
    {
        [Display(Name = "Numerário em espécie")]
        Especie = 0,

        [Display(Name = "Movimentação por conta bancária")]
        ContaBancaria = 1,

        [Display(Name = "Numerário em trânsito")]
        NumerarioEmTransito = 999
    }

    /// <summary>
    /// Starts at 1 with no zero member, so default(TipoLancamentoDemonstrativo) is unnamed.
    /// </summary>
    public enum TipoLancamentoDemonstrativo
    {
        [Display(Name = "Receita da atividade rural")]
        ReceitaAtividadeRural = 1,

        [Display(Name = "Despesas de custeio e investimentos")]
        DespesasDeCusteioInvestimento = 2,

        [Display(Name = "Receita de produtos entregues no ano referente a adiantamentos de recursos financeiros")]
        ReceitaProdutosEntregueAdiantamento = 3,
    }

    /// <summary>
    /// Unlike TipoLancamentoDemonstrativo, this enum fills zero with NaoSeAplica; the other three
    /// members use 1 to 3.
    /// </summary>
    public enum TipoLancamentoLivroDigital
    {
        [Display(Name = "Não se aplica")]
        NaoSeAplica = 0,

        [Display(Name = "Receita da atividade rural")]
        Receita = 1,

        [Display(Name = "Despesa da atividade rural")]
        Despesa = 2,

        [Display(Name = "Receita referente adiantamento")]
        ReceitaPorAdiantamento = 3,
    }

    /// <summary>
    /// Member names differ from their Display labels: Condominio shows as Condômino, Arrendado as
    /// Arrendador, Parceira as Parceiro and Comodato as Comodante. Code matches on names and
    /// numbers, while users see the labels.
    /// </summary>
    public enum TipoContraparte
    {
        [Display(Name = "Condômino")]
        Condominio = 1,

        [Display(Name = "Arrendador")]
        Arrendado = 2,

        [Display(Name = "Parceiro")]
        Parceira = 3,

        [Display(Name = "Comodante")]
        Comodato = 4,

        [Display(Name = "Outros")]
        Outros = 5,
    }

    /// <summary>
    /// Same names and numbers 1 to 6 as TipoDocumentoLcdpr in Financeiro.
    /// </summary>
    public enum TipoDocumentoDemonstrativo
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
        Outros = 6,
    }

    public enum TipoLancamentoContabil
    {
        [Display(Name = "Despesa")]
        Despesa = 0,

        [Display(Name = "Receita")]
        Receita = 1
    }

    /// <summary>
    /// Takes a raw account code and returns its formatted text; each implementation decides the
    /// layout.
    /// </summary>
    public interface IFormatadorContaContabil
    {
        string FormatarCodigoConta(string codigo);
    }
}
