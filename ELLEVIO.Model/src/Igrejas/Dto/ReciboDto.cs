using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    /// <summary>
    /// Receipt of a church (mov_recibo) ready for printing, with the place and date line.
    /// </summary>
    public class ReciboDto
    {
        public int Numero { get; set; }
        public string Igreja { get; set; }
        public DateTime Data { get; set; }
        public string EmitenteNome { get; set; }
        public string EmitenteEndereco { get; set; }
        public string EmitenteBairro { get; set; }
        public string EmitenteCidade { get; set; }
        public string EmitenteDocumento { get; set; }
        public string AutorizadoPor { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
        public string LocalDeEmissao { get; set; }
    }
}
