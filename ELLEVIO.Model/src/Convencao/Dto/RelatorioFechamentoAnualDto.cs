/*
 * Year-end closing report: an opening balance and its lines, from which the closing balance is
 * derived.
 */
using System.Collections.Generic;
namespace ELLEVIO.Model.Convencao.Dto
{
    public sealed class RelatorioFechamentoAnualDto
    {
        public decimal SaldoAnterior { get; set; }
        public IList<RegistroRelatorioAnualDto> Lancamentos { get; set; }
        /// <summary>
        /// Adds each credit to SaldoAnterior and subtracts each debit, so 100 + 50 - 30 gives 120.
        /// A null Lancamentos gives 0, not SaldoAnterior.
        /// </summary>
        public decimal SaldoAtual
        {
            get
            {
                if (Lancamentos != null)
                {
                    decimal sum = SaldoAnterior;
                    foreach (var lcto in Lancamentos)
                    {
                        sum += lcto.Credito;
                        sum -= lcto.Debito;
                    }
                    return sum;
                }
                return 0;
            }
        }
    }
}
