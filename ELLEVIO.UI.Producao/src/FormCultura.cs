/*
 * Lists crops by name in a grid and opens FormCulturaNovo to edit one. Reads and deletes go
 * through ControladorCultura.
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
    /// Crops.
    /// </summary>
    public class FormCultura : FormCadastroGrid<Cultura>
    {
        public FormCultura() : base("Culturas")
        {
            // Three-digit padding, so 5 shows as 005.
            Coluna("CulturaId", "Código", 60, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        /// <summary>
        /// Sorted by name here, so the grid shows crops alphabetically whatever order the
        /// controller returns.
        /// </summary>
        protected override IEnumerable<Cultura> Consultar() => new ControladorCultura().Consultar().OrderBy(x => x.Nome);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCulturaNovo(id, modo, this);

        protected override object ObterId(Cultura item) => item.CulturaId;

        protected override void Excluir(Cultura item) => new ControladorCultura().Excluir(item);
    }
}
