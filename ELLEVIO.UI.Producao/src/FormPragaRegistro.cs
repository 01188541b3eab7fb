/*
 * Lists the pest sightings from ControladorPragaRegistro in the shared grid, each with its pest
 * and planting, and opens FormPragaRegistroNovo to create or edit one.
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
    /// Pest infestations found in the plantings, the latest first.
    /// </summary>
    public class FormPragaRegistro : FormCadastroGrid<PragaRegistro>
    {
        public FormPragaRegistro() : base("Infestação")
        {
            // Pads the code to five digits.
            Coluna("RegistroId", "Código", 60, "{0:00000}");
            Coluna("Data", "Data", 90);
            Coluna("Praga.Nome", "Praga", 250);
            Coluna("Plantio.Descricao", "Plantio", 300);
            Coluna("Observacoes", "Observações", 250);
        }

        /// <summary>
        /// Only the date orders the rows, so sightings on the same day keep the order the
        /// controller returns.
        /// </summary>
        protected override IEnumerable<PragaRegistro> Consultar() => new ControladorPragaRegistro().Consultar().OrderByDescending(x => x.Data);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormPragaRegistroNovo(id, modo, this);

        protected override object ObterId(PragaRegistro item) => item.RegistroId;

        protected override void Excluir(PragaRegistro item) => new ControladorPragaRegistro().Excluir(item);
    }
}
