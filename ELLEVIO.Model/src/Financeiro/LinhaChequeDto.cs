/*
 * One cheque line read from a spreadsheet. Cpf and Nome feed ObterListaDeTitulos.
 */
using System;

namespace ELLEVIO.Model.Financeiro
{
    [Serializable]
    public class LinhaChequeDto
    {
        public string Nome { get; set; }
        public string Cargo { get; set; }
        public string Cpf { get; set; }
        public decimal Valor { get; set; }
    }
}
