/*
 * Bundles a ContaContabil, its SaldoAnterior and a list of LancamentoSaldoMensalDto months, using
 * explicit backing fields.
 */
using System.Collections.Generic;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class ResumoSaldosMensaisDto
    {
        private ContaContabil _conta;
        private decimal _saldoAnterior;
        private List<LancamentoSaldoMensalDto> _lancamentos;

        public ResumoSaldosMensaisDto()
        {
            // Lancamentos starts as an empty list, though its public setter still allows replacing
            // it with null.
            _lancamentos = new List<LancamentoSaldoMensalDto>();
        }

        public ContaContabil Conta
        {
            get { return _conta; }
            set { _conta = value; }
        }

        public decimal SaldoAnterior
        {
            get { return _saldoAnterior; }
            set { _saldoAnterior = value; }
        }

        public List<LancamentoSaldoMensalDto> Lancamentos
        {
            get { return _lancamentos; }
            set { _lancamentos = value; }
        }

    }
}
