/*
 * Records the year settled, the payment date and the amount paid.
 */
using System;
namespace ELLEVIO.Model.Convencao.Dto
{
    public class QuitacaoAnuidadeDto
    {
        public int Ano { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
    }
}
