/*
 * Cash count line for a closing: a denomination, its face value and how many were counted.
 */
using System.Collections.Generic;

namespace ELLEVIO.Model.Financeiro
{
    public class DinheiroDto
    {
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public int Quantidade { get; set; }
        /// <summary>
        /// Recomputed on each read; example: Valor 50 and Quantidade 3 give 150.
        /// </summary>
        public decimal Total { get { return Valor * Quantidade; } }

        public override string ToString()
        {
            // Fixed-width columns: description left-aligned in 15, quantity left-aligned in 10,
            // total right-aligned in 20 with two decimals and group separators. Padding never
            // truncates longer text, which would shift the columns.
            return Descricao.PadRight(15, ' ') + " " + Quantidade.ToString().PadRight(10, ' ') + " " + Total.ToString("n2").PadLeft(20, ' ');
        }

        /// <summary>
        /// Builds a new list on each call, so counts set by one caller do not leak to another. It
        /// has 12 denominations from 200 down to 5 centavos, each starting with Quantidade 0 and so
        /// Total 0.
        /// </summary>
        public static IList<DinheiroDto> CedulasDoBrasil()
        {
            return new List<DinheiroDto>()
            {
                new DinheiroDto() { Descricao = "200", Valor = 200 },
                new DinheiroDto() { Descricao = "100", Valor = 100 },
                new DinheiroDto() { Descricao = "50", Valor = 50 },
                new DinheiroDto() { Descricao = "20", Valor = 20 },
                new DinheiroDto() { Descricao = "10", Valor = 10 },
                new DinheiroDto() { Descricao = "5", Valor = 5 },
                new DinheiroDto() { Descricao = "2", Valor = 2 },
                new DinheiroDto() { Descricao = "1 real", Valor = 1 },
                new DinheiroDto() { Descricao = "50 centavos", Valor = 0.50M },
                new DinheiroDto() { Descricao = "25 centavos", Valor = 0.25M },
                new DinheiroDto() { Descricao = "10 centavos", Valor = 0.10M },
                new DinheiroDto() { Descricao = "5 centavos", Valor = 0.05M },
            };
        }
    }
}
