/*
 * Serializable balancete row holding the account code, reduced code, group, title, Tipo and Grau.
 * It also carries four balance figures and a Sped sign string.
 */
using System;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    [Serializable]
    public class BalanceteLancamentoDto
    {
        public string Conta
        {
            get;
            set;
        }
        public string CodigoReduzido
        {
            get;
            set;
        }
        public Int32 Grupo
        {
            get;
            set;
        }
        public string Titulo
        {
            get;
            set;
        }
        public string Tipo
        {
            get;
            set;
        }
        public Int32 Grau
        {
            get;
            set;
        }
        /// <summary>
        /// SaldoAnterior, Debitos, Creditos and SaldoAtual are set independently; nothing here
        /// derives SaldoAtual from the other three.
        /// </summary>
        public Decimal SaldoAnterior
        {
            get;
            set;
        }
        public Decimal Debitos
        {
            get;
            set;
        }
        public Decimal Creditos
        {
            get;
            set;
        }
        public Decimal SaldoAtual
        {
            get;
            set;
        }
        public string SinalDaContaSped
        {
            get;
            set;
        }
    }
}
