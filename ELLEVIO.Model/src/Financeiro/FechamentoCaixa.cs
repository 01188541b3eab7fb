/*
 * Cash-closing state per branch and day; Bloqueado flags a closed day.
 */
using System;

namespace ELLEVIO.Model.Financeiro
{
    public class FechamentoCaixa
    {
        public DateTime Data { get; set; }
        public int FilialId { get; set; }
        public bool Bloqueado { get; set; }
    }
}
