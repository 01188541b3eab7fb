/*
 * One tithe entry, made up of the member's id and name, the date and the amount.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class LancamentoDizimoDto
    {
        public int MembroId { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
    }
}
