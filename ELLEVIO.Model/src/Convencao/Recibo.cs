/*
 * Receipt data: a number, the Cedente, a date, the issuer's name, place and document, a
 * description and the amount.
 */
using System;

namespace ELLEVIO.Model.Convencao
{
    public class Recibo
    {
        public int Numero { get; set; }
        public string Cedente { get; set; }
        public DateTime Data { get; set; }
        public string EmitenteNome { get; set; }
        public string EmitenteLocal { get; set; }
        public string EmitenteDocumento { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
    }
}
