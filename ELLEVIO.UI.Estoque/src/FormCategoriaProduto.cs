/*
 * Lists product categories sorted by name. Add or edit opens FormCategoriaProdutoNovo with the
 * row's CategoriaProdutoId and this screen. Every query and delete builds a new
 * ControladorCategoriaProduto, and the query loads all categories before sorting them in memory.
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
    public class FormCategoriaProduto : FormCadastroGrid<CategoriaProduto>
    {
        public FormCategoriaProduto() : base("Categorias de produtos", true, "CategoriaProdutoId|Código|000", "Nome|Nome") { }

        protected override IEnumerable<CategoriaProduto> Consultar() => new ControladorCategoriaProduto().Consultar().OrderBy(x => x.Nome);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCategoriaProdutoNovo(id, modo, this);

        protected override object ObterId(CategoriaProduto linha) => linha.CategoriaProdutoId;

        protected override void Excluir(CategoriaProduto linha) => new ControladorCategoriaProduto().Excluir(linha);
    }
}
