/*
 * Grid screen for Cargo records. It gives FormCadastroGrid the rows ordered by CargoId, the
 * FormCargoNovo editor, the key of each row and deletion of the whole item through
 * ControladorCargo.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public class FormCargo : FormCadastroGrid<Cargo>
    {
        public FormCargo() : base("Cargos")
        {
            // {0:00} pads the code to two digits, e.g. 3 shows as 03; larger ids print in full.
            Coluna("CargoId", "Código", 70, "{0:00}");
            Coluna("Descricao", "Descrição", 400);
            Coluna("Sigla", "Sigla", 80);
        }

        protected override IEnumerable<Cargo> Consultar() => new ControladorCargo().Consultar().OrderBy(x => x.CargoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCargoNovo(id, modo, this);

        protected override object ObterId(Cargo item) => item.CargoId;

        protected override void Excluir(Cargo item) => new ControladorCargo().Excluir(item);
    }
}
