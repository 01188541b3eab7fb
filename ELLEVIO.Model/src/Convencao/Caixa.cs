namespace ELLEVIO.Model.Convencao
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ELLEVIO.Model.Convencao.Dto;

    /// <summary>
    /// Representa o caixa da igreja.
    /// </summary>
    public class Caixa
    {
        #region Fields

        /// <summary>
        /// The _data final.
        /// </summary>
        private readonly DateTime _dataFinal;

        /// <summary>
        /// The _data inicial.
        /// </summary>
        private readonly DateTime _dataInicial;

        /// <summary>
        /// The _quantidade total de registros.
        /// </summary>
        private readonly int _quantidadeTotalDeRegistros;

        /// <summary>
        /// The _saldo anterior.
        /// </summary>
        private readonly decimal _saldoAnterior;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Caixa"/> class.
        /// </summary>
        /// <param name="saldoAnterior">
        /// The saldo anterior.
        /// </param>
        /// <param name="dataInicial">
        /// The data Inicial.
        /// </param>
        /// <param name="dataFinal">
        /// The data Final.
        /// </param>
        /// <param name="quantidadeTotalDeRegistros">
        /// The quantidade Total De Registros.
        /// </param>
        public Caixa(decimal saldoAnterior, DateTime dataInicial, DateTime dataFinal, int quantidadeTotalDeRegistros)
        {
            // The opening balance, the period and the overall record count are fixed at
            // construction. Only Lancamentos can change later.
            this._saldoAnterior = saldoAnterior;
            this._dataInicial = dataInicial;
            this._dataFinal = dataFinal;
            this._quantidadeTotalDeRegistros = quantidadeTotalDeRegistros;

            this.Lancamentos = new List<LancamentoDto>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the data final.
        /// </summary>
        public DateTime DataFinal
        {
            get
            {
                return this._dataFinal;
            }
        }

        /// <summary>
        /// Gets the data inicial.
        /// </summary>
        public DateTime DataInicial
        {
            get
            {
                return this._dataInicial;
            }
        }

        /// <summary>
        /// Gets or sets lista de lançamentos do caixa.
        /// </summary>
        public IList<LancamentoDto> Lancamentos { get; set; }

        /// <summary>
        /// Gets the quantidade De Registros Do Período.
        /// </summary>
        public int TotalRegistrosDoPeriodo
        {
            get
            {
                // This is the number of entries loaded for the period. TotalRegistros is the count
                // passed to the constructor, so the two can differ.
                if (this.Lancamentos != null)
                {
                    return this.Lancamentos.Count;
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the quantidade total de registros.
        /// </summary>
        public int TotalRegistros
        {
            get
            {
                return this._quantidadeTotalDeRegistros;
            }
        }

        /// <summary>
        /// Gets the creditos.
        /// </summary>
        public decimal Creditos
        {
            get
            {
                // Only entries whose Sinal is exactly "C" are counted; the comparison is
                // case-sensitive. Entries with any other sign fall into neither total. A null
                // Sinal throws.
                if (this.Lancamentos != null && this.Lancamentos.Count > 0)
                {
                    return this.Lancamentos.Where(x => x.Sinal.Equals("C")).Sum(x => x.Valor);
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the debitos.
        /// </summary>
        public decimal Debitos
        {
            get
            {
                if (this.Lancamentos != null && this.Lancamentos.Count > 0)
                {
                    return this.Lancamentos.Where(x => x.Sinal.Equals("D")).Sum(x => x.Valor);
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the saldo anterior.
        /// </summary>
        public decimal SaldoAnterior
        {
            get
            {
                return this._saldoAnterior;
            }
        }

        /// <summary>
        /// Gets the total entradas.
        /// </summary>
        public decimal TotalEntradas
        {
            get
            {
                // Gives the same result as Creditos. Both return 0 for a null or empty list.
                if (this.Lancamentos == null || this.Lancamentos.Count == 0)
                {
                    return 0;
                }

                return this.Lancamentos.Where(x => x.Sinal.Equals("C")).Sum(x => x.Valor);
            }
        }

        /// <summary>
        /// Gets the total saidas.
        /// </summary>
        public decimal TotalSaidas
        {
            get
            {
                if (this.Lancamentos == null || this.Lancamentos.Count == 0)
                {
                    return 0;
                }

                // Gives the same result as Debitos, so SaldoAtual can rely on either.
                return this.Lancamentos.Where(lc => lc.Sinal.Equals("D")).Sum(lc => lc.Valor);
            }
        }

        /// <summary>
        /// Gets the saldo atual.
        /// </summary>
        public decimal SaldoAtual
        {
            get
            {
                // Example: an opening balance of 500, credits of 200 and debits of 150 give 550.
                // Entries whose sign is not "C" or "D" do not affect the balance.
                var saldo = this.SaldoAnterior;
                saldo += this.TotalEntradas;
                saldo -= this.TotalSaidas;

                return saldo;
            }
        }

        #endregion
    }
}
