/*
 * Serializable row that FechamentoPlanoDto sums. Its Tipo must be exactly "D" or "C" for
 * SaldoAnterior and SaldoAtual to count on either side.
 */
using System;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    [Serializable]
    public class LancamentoFechamentoPlanoDto
    {
        public string CodigoConta
        {
            get;
            set;
        }
        public Int32 Grau
        {
            get;
            set;
        }
        public string TituloConta
        {
            get;
            set;
        }
        public string Tipo
        {
            get;
            set;
        }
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
