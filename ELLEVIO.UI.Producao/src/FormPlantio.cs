/*
 * Lists the plantings from ControladorPlantio in the shared grid and opens FormPlantioNovo to
 * create or edit one.
 */
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Plantings: a crop in an area during a season, the latest season first.
    /// </summary>
    public class FormPlantio : FormCadastroGrid<Plantio>
    {
        public FormPlantio() : base("Plantios")
        {
            // Pads the code to five digits, e.g. 37 shows as 00037.
            Coluna("PlantioId", "Código", 60, "{0:00000}");
            Coluna("Descricao", "Descrição", 250);
            Coluna("Safra.Nome", "Safra", 150);
            Coluna("Cultura.Nome", "Cultura", 150);
            Coluna("Area.Nome", "Área", 150);
            Coluna("Produto.Descricao", "Produto", 200);
            Coluna("AreaPlantadaEmHectares", "Área plantada (ha)", 110, "{0:n2}");
        }

        /// <summary>
        /// The season with the latest start comes first; plantings in the same season are sorted
        /// alphabetically by description.
        /// </summary>
        protected override IEnumerable<Plantio> Consultar() => new ControladorPlantio().Consultar().OrderByDescending(x => x.Safra.DataInicial).ThenBy(x => x.Descricao);

        /// <summary>
        /// This grid is passed to the editor as its ITelaGrid.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormPlantioNovo(id, modo, this);

        protected override object ObterId(Plantio item) => item.PlantioId;

        protected override void Excluir(Plantio item) => new ControladorPlantio().Excluir(item);
    }
}
