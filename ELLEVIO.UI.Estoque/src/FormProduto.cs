/*
 * Lists products in a grid sorted by description, with columns given as "property|header|format"
 * text to the base grid.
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
    public class FormProduto : FormCadastroGrid<Produto>
    {
        /// <summary>
        /// Dotted paths such as "Categoria.Nome" read through the related entity. The format
        /// "00000" pads the code to five digits, so id 42 shows as 00042. Average cost uses four
        /// decimals ("n4"), while the prices use two.
        /// </summary>
        public FormProduto() : base("Produtos", true, "ProdutoId|Código|00000", "CodigoInterno|Código interno", "Descricao|Descrição",
            "Categoria.Nome|Categoria", "Marca.Nome|Marca", "UnidadeMedida.Sigla|Unidade", "Localizacao|Localização",
            "PrecoDeCompra|Preço de compra|n2", "CustoMedio|Custo médio|n4", "PrecoVenda|Preço de venda|n2", "Ativo|Ativo") { }

        protected override IEnumerable<Produto> Consultar() => new ControladorProduto().Consultar().OrderBy(x => x.Descricao);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormProdutoNovo(id, modo, this);

        protected override object ObterId(Produto linha) => linha.ProdutoId;

        protected override void Excluir(Produto linha) => new ControladorProduto().Excluir(linha);
    }
}
