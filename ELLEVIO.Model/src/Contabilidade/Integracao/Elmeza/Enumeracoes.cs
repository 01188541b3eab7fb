/*
 * Values for this integration. The entry type uses Despesa 0 and Receita 1. Integration state runs
 * from Pendente through Erro and Classificado to Importado or Ignorado. A third enum records how
 * the LCDPR bank account relates: same account, in transit or a different account.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Contabilidade.Integracao.Elmeza
{
    /// <summary>
    /// TipoLancamentoElmeza uses the same 0/1 values as TipoLancamentoContabil.
    /// </summary>
    public enum TipoLancamentoElmeza
    {
        [Display(Name = "Despesa")]
        Despesa = 0,

        [Display(Name = "Receita")]
        Receita = 1,
    }

    public enum SituacaoIntegracao
    {
        Pendente = 0,
        Erro = 1,
        Classificado = 2,
        Importado = 3,
        Ignorado = 4
    }

    public enum ETipoContaBancariaLCDPR
    {
        MesmaConta = 0,
        NumerarioEmTransito = 1,
        ContaDiferente = 2
    }
}
