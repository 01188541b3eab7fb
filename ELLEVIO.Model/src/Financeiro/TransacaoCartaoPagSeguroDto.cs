/*
 * Card transaction with sale and settlement dates, net amount and sale code.
 */
using System;

namespace ELLEVIO.Model.Financeiro
{
    public class TransacaoCartaoPagSeguroDto
    {
        public DateTime DataTransacao { get; set; }
        public DateTime DataCompensacao { get; set; }
        public decimal ValorLiquido { get; set; }
        public string CodigoVenda { get; set; }
    }
}
