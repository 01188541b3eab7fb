/*
 * Lists brands sorted by name. Add or edit opens FormMarcaNovo with the row's MarcaId. Each query
 * or delete uses a new ControladorMarca, and the query loads every brand before sorting in memory.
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
    public class FormMarca : FormCadastroGrid<Marca>
    {
        public FormMarca() : base("Marcas", true, "MarcaId|Código|000", "Nome|Nome") { }

        protected override IEnumerable<Marca> Consultar() => new ControladorMarca().Consultar().OrderBy(x => x.Nome);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormMarcaNovo(id, modo, this);

        protected override object ObterId(Marca linha) => linha.MarcaId;

        protected override void Excluir(Marca linha) => new ControladorMarca().Excluir(linha);
    }
}
