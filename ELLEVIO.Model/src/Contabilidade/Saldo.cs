/*
 * Carries one account's balance line for a date, with level, code, reduced code, title, previous
 * balance, credits, debits, current balance and type; it is [Serializable] and implements
 * IEntidadeNaoAuditavel.
 */
using ELLEVIO.Model.Interfaces;
using System;


namespace ELLEVIO.Model.Contabilidade
{
    [Serializable]
    public class Saldo : IEntidadeNaoAuditavel
    {
        private DateTime _data;

        public DateTime Data
        {
            get
            {
                return this._data;
            }
            set
            {
                // Drops the time of day: 14:35 on a date is stored as midnight of that date.
                this._data = new DateTime(value.Year, value.Month, value.Day);
            }
        }

        public int Grau { get; set; }

        public string Conta { get; set; } = string.Empty;

        public string CodigoReduzido { get; set; } = string.Empty;

        public string Titulo { get; set; } = string.Empty;

        public decimal SaldoAnterior { get; set; }

        public decimal Creditos { get; set; }

        public decimal Debitos { get; set; }

        public decimal SaldoAtual { get; set; }

        public string Tipo { get; set; } = string.Empty;

    }

}
