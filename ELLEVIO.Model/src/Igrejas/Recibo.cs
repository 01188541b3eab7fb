/*
 * Plain receipt data: number, church code, date, issuer name, address, bairro, city and document,
 * who authorized it, history text and amount. It has no behavior.
 */
using System;
using ELLEVIO.Model.Igrejas.Tipos;

namespace ELLEVIO.Model.Igrejas
{
    public class Recibo
    {
        public int Numero { get; set; }
        public int CodigoIgreja { get; set; }
        public DateTime Data { get; set; }
        public string EmitenteNome { get; set; }
        public string EmitenteEndereco { get; set; }
        public string EmitenteBairro { get; set; }
        public string EmitenteCidade { get; set; }
        public string EmitenteDocumento { get; set; }
        public string AutorizadoPor { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
    }
}
