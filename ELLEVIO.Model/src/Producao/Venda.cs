/*
 * Sale of a quantity from a Plantio, taken from a PatrimonioProducao held as Silo and sent to a
 * Pessoa held as Destino. Each link is also kept as an int id.
 */
using ELLEVIO.Model.Cadastros;
using System;

namespace ELLEVIO.Model.Producao
{
    public class Venda
    {
        public int VendaId { get; set; }
        public Plantio Plantio { get; set; }
        public PatrimonioProducao Silo { get; set; }
        public Pessoa Destino { get; set; }
        public DateTime Data { get; set; }
        public decimal Quantidade { get; set; }
        public string Observacoes { get; set; }

        public int PlantioId { get; set; }
        public int SiloId { get; set; }
        public int DestinoId { get; set; }
    }
}
