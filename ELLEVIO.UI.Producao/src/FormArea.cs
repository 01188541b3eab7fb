/*
 * Lists areas in a grid. The overrides supply the query, the editor, the key and the delete call
 * for FormCadastroGrid.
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
    /// Areas (plots) of the rural properties of the logged-in branch.
    /// </summary>
    public class FormArea : FormCadastroGrid<Area>
    {
        public FormArea() : base("Áreas")
        {
            Coluna("AreaId", "Código", 60, "{0:000}");
            Coluna("Nome", "Nome", 300);
            Coluna("PropriedadeRural.Nome", "Propriedade rural", 300);
            Coluna("AreaEmHectares", "Área (ha)", 90, "{0:n2}");
        }

        /// <summary>
        /// Groups areas by the name of their rural property, then sorts by area name within each
        /// property.
        /// </summary>
        protected override IEnumerable<Area> Consultar() => new ControladorArea().Consultar().OrderBy(x => x.PropriedadeRural.Nome).ThenBy(x => x.Nome);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormAreaNovo(id, modo, this);

        protected override object ObterId(Area item) => item.AreaId;

        protected override void Excluir(Area item) => new ControladorArea().Excluir(item);
    }
}
