/*
 * Row with a name, an optional date and a value.
 */
namespace ELLEVIO.Model.Financeiro
{
    using System;

    public class RegistroLancamentoDizimoDto
    {
        public string Nome { get; set; }

        public DateTime? Data { get; set; }

        public decimal Valor { get; set; }
    }
}
