/*
 * Edits one grid entry: a free grid code on the first row, then product, colour and size lookups,
 * one per row. CarregarDependencias loads all products and colours sorted by description and all
 * sizes sorted by id, and PopularDependencias binds each list to its lookup. Popular then selects
 * the stored items by id. Saving copies the code text and the selected objects, not just their
 * ids, into the entry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// One product × colour × size entry; a blank grid code is generated when saving.
    /// </summary>
    public class FormGradeProdutoNovo : FormEdicaoEstoque<GradeProduto>
    {
        private readonly IDXSearchLookUpEditController<Produto> LookUpProdutos;
        private readonly IDXSearchLookUpEditController<Cor> LookUpCores;
        private readonly IDXSearchLookUpEditController<Tamanho> LookUpTamanhos;
        private readonly SearchLookUpEdit ctlProduto;
        private readonly SearchLookUpEdit ctlCor;
        private readonly SearchLookUpEdit ctlTamanho;
        private readonly TextEdit txtCodigoGrade;
        private List<Produto> _listaProdutos;
        private List<Cor> _listaCores;
        private List<Tamanho> _listaTamanhos;

        public FormGradeProdutoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base("Grade de produto", id, modo, telaGrid)
        {
            txtCodigoGrade = Texto("Código da grade", 200, 50);
            NovaLinha();
            // The product lookup uses the default of 5 digits; the colour and size lookups pass 3.
            LookUpProdutos = Lookup<Produto>("Produto", 450, x => x.ProdutoId, x => x.Descricao, out ctlProduto);
            NovaLinha();
            LookUpCores = Lookup<Cor>("Cor", 450, x => x.CorId, x => x.Descricao, out ctlCor, 3);
            NovaLinha();
            LookUpTamanhos = Lookup<Tamanho>("Tamanho", 450, x => x.TamanhoId, x => x.Descricao, out ctlTamanho, 3);
            FinalizarLayout();
        }

        /// <summary>
        /// Focus starts on the product even though the grid code box comes first, because the code
        /// may be left blank.
        /// </summary>
        protected override Control PrimeiroCampo => ctlProduto;

        protected override void CarregarDependencias()
        {
            _listaProdutos = new ControladorProduto().Consultar().OrderBy(x => x.Descricao).ToList();
            _listaCores = new ControladorCor().Consultar().OrderBy(x => x.Descricao).ToList();
            // Sizes are ordered by TamanhoId rather than by description, unlike products and
            // colours.
            _listaTamanhos = new ControladorTamanho().Consultar().OrderBy(x => x.TamanhoId).ToList();
        }

        protected override void PopularDependencias()
        {
            LookUpProdutos.UpdateDataSource(_listaProdutos);
            LookUpCores.UpdateDataSource(_listaCores);
            LookUpTamanhos.UpdateDataSource(_listaTamanhos);
        }

        protected override GradeProduto Consultar(int id) => new ControladorGradeProduto().Consultar().FirstOrDefault(x => x.GradeProdutoId == id);

        protected override object Codigo(GradeProduto e) => e.GradeProdutoId;

        protected override void Popular(GradeProduto e)
        {
            txtCodigoGrade.EditValue = e.CodigoGrade;
            ctlProduto.EditValue = e.Produto?.ProdutoId;
            ctlCor.EditValue = e.Cor?.CorId;
            ctlTamanho.EditValue = e.Tamanho?.TamanhoId;
        }

        protected override void PopularEntidade(GradeProduto e)
        {
            e.CodigoGrade = txtCodigoGrade.Text;
            e.Produto = LookUpProdutos.GetSelectedItem();
            e.Cor = LookUpCores.GetSelectedItem();
            e.Tamanho = LookUpTamanhos.GetSelectedItem();
        }

        /// <summary>
        /// The grid code is never checked. The three lookups are required in screen order, and the
        /// first missing one stops the check.
        /// </summary>
        protected override bool Validar() =>
            Exigir(LookUpProdutos.GetSelectedItem() != null, "Informe o produto.", ctlProduto)
            && Exigir(LookUpCores.GetSelectedItem() != null, "Informe a cor.", ctlCor)
            && Exigir(LookUpTamanhos.GetSelectedItem() != null, "Informe o tamanho.", ctlTamanho);

        protected override void Salvar(GradeProduto e) => new ControladorGradeProduto().Salvar(e);
    }
}
