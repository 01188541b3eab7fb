/*
 * Asset record of a church with acquisition and market values and quantity; Emprestimo treats
 * Codigo as the asset's identity when adding or removing loan items.
 */
using System;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Propriedade física e total explorado na convenção como patrimônio
    /// </summary>
    public class Patrimonio
    {
        public int Codigo { get; set; }
        public string Referencia { get; set; }
        public string Descricao { get; set; }
        public ClsConvencaoIgreja Igreja { get; set; }
        public DateTime? DataAquisicao { get; set; }
        public decimal ValorAquisicao { get; set; }
        public decimal ValorMercado { get; set; }
        public double Quantidade { get; set; }
        public string NumeroNF { get; set; }
        public string Fornecedor { get; set; }

        public Patrimonio()
        {
            // Igreja is created empty so that its fields can be read on a new asset.
            this.Igreja = new ClsConvencaoIgreja();
        }
    }
}
