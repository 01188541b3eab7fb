/*
 * Serializable entry line together with the balances around it. It holds the ids and number, date,
 * account codes and title, and counterpart code. It also holds debit and credit values, history
 * fields, a closing flag, participant and document number.
 */
using System;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    [Serializable]
    public class LancamentoContabilComSaldoDto
    {
        public int LancamentoId
        {
            get;
            set;
        }
        public int NumeroLancamento
        {
            get;
            set;
        }
        public DateTime Data
        {
            get;
            set;
        }
        public string CodigoReduzido
        {
            get;
            set;
        }
        public string CodigoConta
        {
            get;
            set;
        }
        public string TituloConta
        {
            get;
            set;
        }
        public string ContraPartidaCodigoReduzido
        {
            get;
            set;
        }
        public decimal ValorDebito
        {
            get;
            set;
        }
        public decimal ValorCredito
        {
            get;
            set;
        }
        public string CodigoHistorico
        {
            get;
            set;
        }
        public string Historico
        {
            get;
            set;
        }
        public string Complemento
        { 
            get;
            set;
        }
        public bool Fechamento
        {
            get;
            set;
        }
        /// <summary>
        /// The participant is carried as a full Pessoa object here, whereas LancamentoContabilDto
        /// holds it as a string.
        /// </summary>
        public Pessoa Participante
        {
            get;
            set;
        }
        public string NumeroDocumento
        {
            get;
            set;
        }
        /// <summary>
        /// SaldoAnterior and SaldoAtual are plain stored values; nothing in this class computes
        /// them from ValorDebito or ValorCredito.
        /// </summary>
        public decimal SaldoAnterior
        {
            get;
            set;
        }
        public decimal SaldoAtual
        {
            get;
            set;
        }
    }
}
