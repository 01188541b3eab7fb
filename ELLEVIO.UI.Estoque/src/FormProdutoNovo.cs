/*
 * Edits one product and persists it through ControladorProduto. The constructor lays out the
 * editors row by row, with NovaLinha starting each new row and FinalizarLayout closing the layout.
 * CarregarDependencias fills the category, brand and unit lists, and PopularDependencias then
 * hands them to the lookups, so it needs those lists already loaded. Popular copies an entity into
 * the controls. Validar gates the save, PopularEntidade copies the controls back, and Salvar
 * stores the result. Id exposes the last saved product's key for screens that create a product on
 * the fly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Enumeracoes;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Product registration. Id gives the last product saved, for the screens that register a
    /// product on the fly.
    /// </summary>
    public class FormProdutoNovo : FormEdicaoEstoque<Produto>, IEntidadeId
    {
        /// <summary>
        /// Each controller wraps one search lookup: UpdateDataSource gives it its items and
        /// GetSelectedItem returns the chosen entity, or null when none is chosen.
        /// </summary>
        private readonly IDXSearchLookUpEditController<CategoriaProduto> LookUpCategorias;
        private readonly IDXSearchLookUpEditController<Marca> LookUpMarcas;
        private readonly IDXSearchLookUpEditController<UnidadeMedida> LookUpUnidades;
        /// <summary>
        /// These raw lookup controls receive the key directly in Popular and are the focus targets
        /// in Validar.
        /// </summary>
        private readonly SearchLookUpEdit ctlCategoria, ctlMarca, ctlUnidade;
        private readonly TextEdit txtCodigoInterno, txtDescricao, txtEANGTIN, txtLocalizacao, txtCodigoNCM, txtCodigoCEST;
        private readonly TextEdit txtEstoqueMinimo, txtEstoqueMaximo, txtValidade, txtPesoBruto, txtPesoLiquido;
        private readonly TextEdit txtPrecoDeCompra, txtPrecoCusto, txtCustoMedio, txtPrecoPauta, txtPrecoVenda;
        private readonly ComboBoxEdit cboTipo;
        private readonly CheckEdit chkAtivo, chkPermiteFracionamento, chkPermiteEstoqueNegativo;
        private readonly MemoEdit txtObservacoes;
        /// <summary>
        /// These lists stay null until CarregarDependencias runs; PopularDependencias passes them
        /// on as they are.
        /// </summary>
        private List<CategoriaProduto> _listaCategorias;
        private List<Marca> _listaMarcas;
        private List<UnidadeMedida> _listaUnidades;

        public FormProdutoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base("Produto", id, modo, telaGrid)
        {
            txtCodigoInterno = Texto("Código interno", 120, 60);
            cboTipo = Combo("Tipo", 120, "PRODUTO", "SERVIÇO");
            chkAtivo = Opcao("Ativo", 80);
            NovaLinha();
            txtDescricao = Texto("Descrição", 600, 120);
            NovaLinha();
            txtEANGTIN = Texto("EAN/GTIN", 150, 14);
            txtLocalizacao = Texto("Localização", 200, 60);
            txtCodigoNCM = Texto("NCM", 110, 8);
            txtCodigoCEST = Texto("CEST", 108, 7);
            NovaLinha();
            // The first selector gives the key that is stored in EditValue, and the second gives
            // the text shown to the user; the out parameter returns the underlying control.
            LookUpCategorias = Lookup<CategoriaProduto>("Categoria", 600, x => x.CategoriaProdutoId, x => x.Nome, out ctlCategoria, 3);
            NovaLinha();
            LookUpMarcas = Lookup<Marca>("Marca", 600, x => x.MarcaId, x => x.Nome, out ctlMarca, 3);
            NovaLinha();
            LookUpUnidades = Lookup<UnidadeMedida>("Unidade de medida", 600, x => x.UnidadeMedidaId, x => x.Nome, out ctlUnidade, 3);
            NovaLinha();
            txtEstoqueMinimo = Numero("Estoque mínimo", 113);
            txtEstoqueMaximo = Numero("Estoque máximo", 113);
            // Validity is a whole number of days, so it uses "n0" and is read back with
            // ToIntOrZero; the weights keep four decimals.
            txtValidade = Numero("Validade (dias)", 113, "n0");
            txtPesoBruto = Numero("Peso bruto", 113, "n4");
            txtPesoLiquido = Numero("Peso líquido", 112, "n4");
            NovaLinha();
            txtPrecoDeCompra = Numero("Preço de compra", 113);
            txtPrecoCusto = Numero("Preço de custo", 113);
            txtCustoMedio = Numero("Custo médio", 113, "n4");
            // The average cost is display only: PopularEntidade never assigns CustoMedio, so
            // saving keeps the value the entity already had.
            txtCustoMedio.Properties.ReadOnly = true;
            txtPrecoPauta = Numero("Preço de pauta", 113);
            txtPrecoVenda = Numero("Preço de venda", 112);
            NovaLinha();
            chkPermiteFracionamento = Opcao("Permite quantidade fracionada", 250);
            chkPermiteEstoqueNegativo = Opcao("Permite estoque negativo", 250);
            NovaLinha();
            txtObservacoes = Campo("Observações", new MemoEdit { Height = 60 }, 600);
            FinalizarLayout();
        }

        /// <summary>
        /// Stays null until a save has set EntidadeSalva. After that it returns the boxed
        /// ProdutoId.
        /// </summary>
        public object Id => EntidadeSalva?.ProdutoId;

        protected override Control PrimeiroCampo => txtCodigoInterno;

        protected override void CarregarDependencias()
        {
            _listaCategorias = new ControladorCategoriaProduto().Consultar().OrderBy(x => x.Nome).ToList();
            _listaMarcas = new ControladorMarca().Consultar().OrderBy(x => x.Nome).ToList();
            _listaUnidades = new ControladorUnidadeMedida().Consultar().OrderBy(x => x.Nome).ToList();
        }

        protected override void PopularDependencias()
        {
            LookUpCategorias.UpdateDataSource(_listaCategorias);
            LookUpMarcas.UpdateDataSource(_listaMarcas);
            LookUpUnidades.UpdateDataSource(_listaUnidades);
        }

        /// <summary>
        /// Loads every product and filters in memory. It returns null when no product has the given
        /// id.
        /// </summary>
        protected override Produto Consultar(int id) => new ControladorProduto().Consultar().FirstOrDefault(x => x.ProdutoId == id);

        protected override object Codigo(Produto e) => e.ProdutoId;

        protected override void Popular(Produto e)
        {
            txtCodigoInterno.EditValue = e.CodigoInterno;
            // The combo items are PRODUTO at 0 and SERVIÇO at 1. Servico selects index 1 and every
            // other type selects 0, and PopularEntidade applies the reverse mapping, so the item
            // order must not change.
            cboTipo.SelectedIndex = e.Tipo == TipoProduto.Servico ? 1 : 0;
            // A new product starts active.
            chkAtivo.Checked = e.ProdutoId == 0 || e.Ativo;
            txtDescricao.EditValue = e.Descricao;
            txtEANGTIN.EditValue = e.EANGTIN;
            txtLocalizacao.EditValue = e.Localizacao;
            // A zero NCM is shown as an empty field rather than "0". Any other value is shown as
            // its decimal text.
            txtCodigoNCM.EditValue = e.CodigoNCM == 0 ? null : e.CodigoNCM.ToString();
            txtCodigoCEST.EditValue = e.CodigoCEST;
            // The lookups are set by key. A missing category, brand or unit gives null, which
            // leaves the lookup blank.
            ctlCategoria.EditValue = e.Categoria?.CategoriaProdutoId;
            ctlMarca.EditValue = e.Marca?.MarcaId;
            ctlUnidade.EditValue = e.UnidadeMedida?.UnidadeMedidaId;
            txtEstoqueMinimo.EditValue = e.EstoqueMinimo;
            txtEstoqueMaximo.EditValue = e.EstoqueMaximo;
            // Validade is converted to decimal for the numeric editor; PopularEntidade turns it
            // back into an int with ToIntOrZero.
            txtValidade.EditValue = (decimal)e.Validade;
            txtPesoBruto.EditValue = e.PesoBruto;
            txtPesoLiquido.EditValue = e.PesoLiquido;
            txtPrecoDeCompra.EditValue = e.PrecoDeCompra;
            txtPrecoCusto.EditValue = e.PrecoCusto;
            txtCustoMedio.EditValue = e.CustoMedio;
            txtPrecoPauta.EditValue = e.PrecoPauta;
            txtPrecoVenda.EditValue = e.PrecoVenda;
            chkPermiteFracionamento.Checked = e.PermiteFracionamento;
            chkPermiteEstoqueNegativo.Checked = e.PermiteEstoqueNegativo;
            txtObservacoes.EditValue = e.Observacoes;
        }

        protected override void PopularEntidade(Produto e)
        {
            // Free-text fields are copied from Text. Numeric fields go through ToDecimalOrZero or
            // ToIntOrZero, so a blank numeric field is saved as 0.
            e.CodigoInterno = txtCodigoInterno.Text;
            e.Tipo = cboTipo.SelectedIndex == 1 ? TipoProduto.Servico : TipoProduto.Produto;
            e.Ativo = chkAtivo.Checked;
            e.Descricao = txtDescricao.Text;
            e.EANGTIN = txtEANGTIN.Text;
            e.Localizacao = txtLocalizacao.Text;
            e.CodigoNCM = txtCodigoNCM.EditValue.ToIntOrZero();
            e.CodigoCEST = txtCodigoCEST.Text;
            // This assigns the selected entity object, not its key. Validar has already rejected a
            // missing category, brand or unit.
            e.Categoria = LookUpCategorias.GetSelectedItem();
            e.Marca = LookUpMarcas.GetSelectedItem();
            e.UnidadeMedida = LookUpUnidades.GetSelectedItem();
            e.EstoqueMinimo = txtEstoqueMinimo.EditValue.ToDecimalOrZero();
            e.EstoqueMaximo = txtEstoqueMaximo.EditValue.ToDecimalOrZero();
            e.Validade = txtValidade.EditValue.ToIntOrZero();
            e.PesoBruto = txtPesoBruto.EditValue.ToDecimalOrZero();
            e.PesoLiquido = txtPesoLiquido.EditValue.ToDecimalOrZero();
            e.PrecoDeCompra = txtPrecoDeCompra.EditValue.ToDecimalOrZero();
            e.PrecoCusto = txtPrecoCusto.EditValue.ToDecimalOrZero();
            e.PrecoPauta = txtPrecoPauta.EditValue.ToDecimalOrZero();
            e.PrecoVenda = txtPrecoVenda.EditValue.ToDecimalOrZero();
            e.PermiteFracionamento = chkPermiteFracionamento.Checked;
            e.PermiteEstoqueNegativo = chkPermiteEstoqueNegativo.Checked;
            e.Observacoes = txtObservacoes.Text;
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first failed Exigir, so only one message is shown,
        /// tied to the control passed with it. The checks run in this order: description, category,
        /// brand, unit. All other fields are optional.
        /// </summary>
        protected override bool Validar() =>
            Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição.", txtDescricao)
            && Exigir(LookUpCategorias.GetSelectedItem() != null, "Informe a categoria.", ctlCategoria)
            && Exigir(LookUpMarcas.GetSelectedItem() != null, "Informe a marca.", ctlMarca)
            && Exigir(LookUpUnidades.GetSelectedItem() != null, "Informe a unidade de medida.", ctlUnidade);

        protected override void Salvar(Produto e) => new ControladorProduto().Salvar(e);
    }
}
