/*
 * Read-only result holding LancamentoContabilDto lines plus SaldoAnterior and SaldoAtual, all
 * fixed at construction.
 */
using System.Collections.Generic;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class ResultadoRazaoAnaliticoDto
    {
        public IList<LancamentoContabilDto> Lancamentos { get; private set; }
        public decimal SaldoAnterior { get; private set; }
        public decimal SaldoAtual { get; private set; }

        public ResultadoRazaoAnaliticoDto(IList<LancamentoContabilDto> lancamentos, decimal saldoAnterior, decimal saldoAtual)
        {
            // The list reference is stored as passed, so later changes to that list show through
            // this object.
            Lancamentos = lancamentos;
            SaldoAnterior = saldoAnterior;
            SaldoAtual = saldoAtual;
        }
    }
}
