/*
 * Lists units of measure sorted by name. Rows are opened by UnidadeMedidaId in
 * FormUnidadeMedidaNovo and deleted through ControladorUnidadeMedida.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    public class FormUnidadeMedida : FormCadastroGrid<UnidadeMedida>
    {
        /// <summary>
        /// The format "000" pads the code to three digits, so id 12 shows as 012.
        /// </summary>
        public FormUnidadeMedida() : base("Unidades de medida", true, "UnidadeMedidaId|Código|000", "Nome|Nome", "Sigla|Sigla") { }

        protected override IEnumerable<UnidadeMedida> Consultar() => new ControladorUnidadeMedida().Consultar().OrderBy(x => x.Nome);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormUnidadeMedidaNovo(id, modo, this);

        protected override object ObterId(UnidadeMedida linha) => linha.UnidadeMedidaId;

        protected override void Excluir(UnidadeMedida linha) => new ControladorUnidadeMedida().Excluir(linha);
    }
}
