/*
 * Lists the pests by name in the shared grid, with FormPragaNovo as the editor and
 * ControladorPraga for reading and deleting.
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
    /// Pests.
    /// </summary>
    public class FormPraga : FormCadastroGrid<Praga>
    {
        public FormPraga() : base("Pragas")
        {
            // Pads the code to three digits, e.g. 5 shows as 005.
            Coluna("PragaId", "Código", 60, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override IEnumerable<Praga> Consultar() => new ControladorPraga().Consultar().OrderBy(x => x.Nome);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormPragaNovo(id, modo, this);

        protected override object ObterId(Praga item) => item.PragaId;

        protected override void Excluir(Praga item) => new ControladorPraga().Excluir(item);
    }
}
