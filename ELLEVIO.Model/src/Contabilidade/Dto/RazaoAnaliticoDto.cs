/*
 * Groups a ContaContabil with its opening balance, a DataInicial to DataFinal range and its entry
 * lines with balances. The range is not validated, and Lancamentos starts null.
 */
using System;
using System.Collections.Generic;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class RazaoAnaliticoDto
    {
        public ContaContabil Conta
        {
            get;
            set;
        }
        public decimal SaldoAnterior
        {
            get;
            set;
        }
        public DateTime DataInicial
        {
            get;
            set;
        }
        public DateTime DataFinal
        {
            get;
            set;
        }
        public IList<LancamentoContabilComSaldoDto> Lancamentos
        {
            get;
            set;
        }
    }
}
