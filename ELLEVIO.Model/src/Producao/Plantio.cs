/*
 * Planting record joining an Area, a Cultura, a Safra and a Produto, each kept both as an object
 * and as an int id. Activities, harvests, PragaRegistro entries and sales all reference it.
 */
using ELLEVIO.Model.Estoque;

namespace ELLEVIO.Model.Producao
{
    public class Plantio
    {
        public int PlantioId { get; set; }
        public Area Area { get; set; }
        public Cultura Cultura { get; set; }
        public Safra Safra { get; set; }
        public Produto Produto { get; set; }
        public string Descricao { get; set; }
        public decimal AreaPlantadaEmHectares { get; set; }
        
        public int AreaId { get; set; }
        public int CulturaId { get; set; }
        public int SafraId { get; set; }
        public int ProdutoId { get; set; }
    }
}
