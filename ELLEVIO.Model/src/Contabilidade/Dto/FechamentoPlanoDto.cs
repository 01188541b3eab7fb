/*
 * Holds LancamentoFechamentoPlanoDto rows and sums their balances by Tipo. Each total property
 * rescans Lancamentos on every read. It adds SaldoAnterior or SaldoAtual of the rows whose Tipo is
 * "D" or "C". The two Diferenca properties subtract the "C" total from the "D" total.
 */
using System.Collections.Generic;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class FechamentoPlanoDto
    {
        /// <summary>
        /// Starts as an empty list and cannot be replaced from outside, though callers may add or
        /// remove rows. A null row makes every total throw.
        /// </summary>
        public IList<LancamentoFechamentoPlanoDto> Lancamentos { get; private set; }

        public FechamentoPlanoDto()
        {
            Lancamentos = new List<LancamentoFechamentoPlanoDto>();
        }

        public decimal TotalSaldoAnteriorContasDevedoras
        {
            get
            {
                decimal total = 0;

                foreach (LancamentoFechamentoPlanoDto lancamento in Lancamentos)
                {
                    // Exact match on "D", so a row with Tipo "d" or null counts toward no total.
                    // Any Tipo other than "D" or "C" is left out of both sides.
                    if (lancamento.Tipo == "D")
                    {
                        total += lancamento.SaldoAnterior;
                    }
                }

                return total;
            }
        }

        public decimal TotalSaldoAnteriorContasCredoras
        {
            get
            {
                decimal total = 0;

                foreach (LancamentoFechamentoPlanoDto lancamento in Lancamentos)
                {
                    if (lancamento.Tipo == "C")
                    {
                        total += lancamento.SaldoAnterior;
                    }
                }

                return total;
            }
        }

        public decimal TotalSaldoAtualContasDevedoras
        {
            get
            {
                decimal total = 0;

                foreach (LancamentoFechamentoPlanoDto lancamento in Lancamentos)
                {
                    if (lancamento.Tipo == "D")
                    {
                        total += lancamento.SaldoAtual;
                    }
                }

                return total;
            }
        }

        public decimal TotalSaldoAtualContasCredoras
        {
            get
            {
                decimal total = 0;

                foreach (LancamentoFechamentoPlanoDto lancamento in Lancamentos)
                {
                    if (lancamento.Tipo == "C")
                    {
                        total += lancamento.SaldoAtual;
                    }
                }

                return total;
            }
        }

        public decimal DiferencaSaldoAnterior
        {
            get
            {
                // Example: "D" rows of 700 and 300 against a "C" row of 800 give 1000 − 800 = 200.
                // Zero means both sides agree.
                return TotalSaldoAnteriorContasDevedoras - TotalSaldoAnteriorContasCredoras;
            }
        }

        public decimal DiferencaSaldoAtual
        {
            get
            {
                // Runs two full scans of Lancamentos per read, one for each side.
                return TotalSaldoAtualContasDevedoras - TotalSaldoAtualContasCredoras;
            }
        }
    }
}
