/*
 * Parameters and results of a cash-closing report for a date range. The range is fixed at
 * construction, while the opening balance, inflows, outflows and accounts are filled in
 * afterwards. SaldoAtual is derived from the accounts alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Model.Financeiro
{
    public class DefinicaoRelatorioFechamentoCaixa
    {
        private DateTime _dataInicial;
        private DateTime _dataFinal;

        public DefinicaoRelatorioFechamentoCaixa(DateTime dataInicial, DateTime dataFinal)
        {
            _dataInicial = dataInicial;
            _dataFinal = dataFinal;

            // Equal dates are accepted; only a final date earlier than the initial one throws. The
            // fields are already assigned when it throws, but the object is never returned.
            if (dataFinal < dataInicial)
            {
                throw new ArgumentOutOfRangeException("A data final não pode ser superior à data inicial");
            }
        }

        public DateTime DataInicial
        {
            get { return _dataInicial; }
        }

        public DateTime DataFinal
        {
            get { return _dataFinal; }
        }

        public decimal SaldoAnteriorDasContas { get; set; }
        public IList<BaixaDto> Entradas { get; set; }
        public IList<BaixaDto> Saidas { get; set; }
        public IList<ContaBancariaDto> Contas { get; set; }
        /// <summary>
        /// Sums SaldoReal over the accounts, with null or empty Contas giving 0. Example: balances
        /// 100.50 and -20 give 80.50. Entradas, Saidas and SaldoAnteriorDasContas do not enter this
        /// total.
        /// </summary>
        public decimal SaldoAtual =>
            (Contas is null
                ? 0
                : Contas.Count is 0
                    ? 0
                    : Contas.Sum(x => x.SaldoReal));
    }
}
