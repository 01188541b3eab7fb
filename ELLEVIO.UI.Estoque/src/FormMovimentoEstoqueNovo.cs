/*
 * Edits a stock movement: header fields on the top rows, then a product line with quantity, unit
 * value and discount, then the item grid, the note totals and the observations. Items live on the
 * entity itself: the + and − buttons call Entidade.AdicionarItem and RemoverItem, and MostrarItens
 * rebinds the grid and recomputes the totals from Entidade.Itens. EditValueChanged handlers keep
 * the line total and the note total current, and PopularEntidade copies those computed totals into
 * the movement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// One stock movement: an entry goes into the destination deposit, an adjustment leaves the
    /// origin deposit and an internal transfer goes from the origin to the destination. Items are
    /// added one by one, checked by the movement itself.
    /// </summary>
    public class FormMovimentoEstoqueNovo : FormEdicaoEstoque<MovimentoEstoque>
    {
        private readonly ITelaCadastro _telaCadastroPessoa;
        private readonly ITelaCadastro _telaCadastroProduto;
        private readonly IDXSearchLookUpEditController<Pessoa> LookUpPessoas;
        private readonly IDXSearchLookUpEditController<Deposito> LookUpOrigem, LookUpDestino;
        private readonly IDXSearchLookUpEditController<Produto> LookUpProdutos;
        private readonly SearchLookUpEdit ctlPessoa, ctlOrigem, ctlDestino, ctlProduto;
        private readonly ComboBoxEdit cboTipo;
        private readonly TextEdit txtDataEmissao, txtNumeroNota, txtQuantidade, txtValorUnitario, txtValorDesconto, txtValorTotal;
        private readonly TextEdit txtTotalProdutos, txtDescontos, txtFrete, txtSeguro, txtOutras, txtTotalNota;
        private readonly GridControl gridItens;
        private readonly MemoEdit txtObservacoes;
        private List<Pessoa> _listaPessoas;
        /// <summary>
        /// Deposits of the logged-in branch, shared by the origin and destination lookups.
        /// </summary>
        private List<Deposito> _listaDepositos;
        private List<Produto> _listaProdutos;

        public FormMovimentoEstoqueNovo(object id, ModoTela modo, ITelaGrid telaGrid, ITelaCadastro telaCadastroPessoa, ITelaCadastro telaCadastroProduto)
            : base("Movimento de estoque", id, modo, telaGrid)
        {
            _telaCadastroPessoa = telaCadastroPessoa;
            _telaCadastroProduto = telaCadastroProduto;

            // Item order must follow TipoMovimentacao, because Tipo adds 1 to the selected index:
            // ENTRADA becomes value 1 and AJUSTE DE ESTOQUE becomes value 3.
            cboTipo = Combo("Tipo", 180, "ENTRADA", "TRANSFERÊNCIA INTERNA", "AJUSTE DE ESTOQUE");
            txtDataEmissao = Data("Emissão");
            txtNumeroNota = Texto("Número da nota", 150, 20);
            NovaLinha();
            LookUpPessoas = Lookup<Pessoa>("Pessoa", 760, x => x.PessoaId, x => x.RazaoSocial, out ctlPessoa);
            NovaLinha();
            LookUpOrigem = Lookup<Deposito>("Depósito de origem", 376, x => x.DepositoId, x => x.Nome, out ctlOrigem, 3);
            LookUpDestino = Lookup<Deposito>("Depósito de destino", 376, x => x.DepositoId, x => x.Nome, out ctlDestino, 3);
            NovaLinha();
            LookUpProdutos = Lookup<Produto>("Produto", 330, x => x.ProdutoId, x => x.Descricao, out ctlProduto);
            txtQuantidade = Numero("Quantidade", 90, "n4");
            txtValorUnitario = Numero("Valor unitário", 90, "n4");
            txtValorDesconto = Numero("Desconto", 80);
            txtValorTotal = Numero("Total", 90);
            txtValorTotal.Properties.ReadOnly = true;
            // The product pair, the four number boxes and two 28-wide buttons fill this row to 800
            // pixels, the widest in the form, so FinalizarLayout sizes the window to 812.
            var btnAdicionar = Campo("", new SimpleButton { Text = "+" }, 28);
            var btnRemover = Campo("", new SimpleButton { Text = "-" }, 28);
            NovaLinha();
            gridItens = Campo("Itens", new GridControl { Height = 170 }, 760);
            var gridView = new GridView(gridItens);
            gridItens.MainView = gridView;
            gridView.OptionsBehavior.Editable = false;
            // Each spec is field|caption|optional format. Any third part, including a digit
            // pattern such as 00000, is applied as a numeric format.
            foreach (var c in new[] { "Produto.ProdutoId|Código|00000", "Produto.Descricao|Produto", "Produto.UnidadeMedida.Sigla|Unidade",
                "Quantidade|Quantidade|n4", "ValorUnitario|Valor unitário|n4", "ValorDesconto|Desconto|n2", "ValorTotal|Total|n2" })
            {
                var p = c.Split('|');
                var coluna = gridView.Columns.AddVisible(p[0], p[1]);
                if (p.Length > 2)
                {
                    coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    coluna.DisplayFormat.FormatString = p[2];
                }
            }
            // The grid is 170 high plus the 19-pixel label offset, so the next row starts 200 down
            // instead of 52.
            NovaLinha(200);
            txtTotalProdutos = Numero("Total dos produtos", 120);
            txtDescontos = Numero("Descontos", 120);
            txtFrete = Numero("Frete", 120);
            txtSeguro = Numero("Seguro", 120);
            txtOutras = Numero("Outras despesas", 120);
            txtTotalNota = Numero("Total da nota", 120);
            // Only freight, insurance and other expenses are typed; the product total, discounts
            // and note total are computed.
            txtTotalProdutos.Properties.ReadOnly = txtDescontos.Properties.ReadOnly = txtTotalNota.Properties.ReadOnly = true;
            NovaLinha();
            txtObservacoes = Campo("Observações", new MemoEdit { Height = 50 }, 760);
            FinalizarLayout();

            foreach (var ctl in new[] { ctlPessoa, ctlProduto })
            {
                // Adds dropdown and plus buttons to the person and product lookups, and
                // ctlCadastro_ButtonClick acts only on the plus.
                ctl.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus) });
                ctl.ButtonClick += ctlCadastro_ButtonClick;
            }
            // Any change to quantity, unit value or discount recomputes the line total as quantity
            // × unit value − discount; for example, 3 × 10.50 − 1.50 gives 30.00.
            foreach (var txt in new[] { txtQuantidade, txtValorUnitario, txtValorDesconto })
                txt.EditValueChanged += (s, e) => txtValorTotal.EditValue = txtQuantidade.EditValue.ToDecimalOrZero() * txtValorUnitario.EditValue.ToDecimalOrZero() - txtValorDesconto.EditValue.ToDecimalOrZero();
            // Freight, insurance and other expenses change only the note total, never the product
            // sums.
            foreach (var txt in new[] { txtFrete, txtSeguro, txtOutras })
                txt.EditValueChanged += (s, e) => AtualizarTotais();
            btnAdicionar.Click += btnAdicionar_Click;
            btnRemover.Click += btnRemover_Click;
            btnAdicionar.Enabled = btnRemover.Enabled = modo != ModoTela.Consultar;
        }

        protected override Control PrimeiroCampo => cboTipo;

        /// <summary>
        /// Maps the combo index to the enum by adding 1; Popular does the reverse.
        /// </summary>
        private TipoMovimentacao Tipo => (TipoMovimentacao)(cboTipo.SelectedIndex + 1);

        #region Eventos

        /// <summary>
        /// The plus button registers a person (only with the person-edit permission) or a product,
        /// then reloads the list and selects the new record.
        /// </summary>
        private async void ctlCadastro_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the plus button is handled here; other buttons are left to the editor.
            if (e.Button.Kind != ButtonPredefines.Plus) return;

            bool pessoa = sender == ctlPessoa;
            var tela = pessoa ? _telaCadastroPessoa : _telaCadastroProduto;
            if (tela == null) return;
            // Only registering a person needs the ARQ_E_PESSOA permission; the product screen
            // opens without a check.
            if (pessoa && !SegurancaSingleton.Instancia.TemPermissao("ARQ_E_PESSOA"))
            {
                MensageriaSingleton.Instancia.MostrarMensagemAcessoNegado();
                return;
            }
            // When Mostrar returns false, the lists are not reloaded.
            if (!tela.Mostrar()) return;

            IniciarOperacao();
            try
            {
                // CarregarDependencias only queries controllers and the branch singleton, so it
                // can run on a worker thread. PopularDependencias touches controls, so it runs
                // after the await, back on the UI thread, and is followed by selecting the new
                // record by tela.Id.
                await Task.Run(() => CarregarDependencias());
                PopularDependencias();
                (sender as SearchLookUpEdit).EditValue = tela.Id;
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
            // Paired with IniciarOperacao whether the reload succeeds or fails with a handled
            // error.
            FinalizarOperacao();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // The movement checks the item against the origin deposit and the type, and
                // receives the computed line total. If AdicionarItem throws, the error is shown
                // and the product line stays on screen for correction.
                Entidade.AdicionarItem(new ControladorMovimentoEstoque(), LookUpOrigem.GetSelectedItem(), Tipo, LookUpProdutos.GetSelectedItem(),
                    txtQuantidade.EditValue.ToDecimalOrZero(), txtValorUnitario.EditValue.ToDecimalOrZero(), decimal.Zero, decimal.Zero,
                    txtValorDesconto.EditValue.ToDecimalOrZero(), txtValorTotal.EditValue.ToDecimalOrZero());
                // Reached only when the item was accepted: it clears the product line, redraws the
                // grid and returns focus to the product for the next item.
                ctlProduto.EditValue = null;
                txtQuantidade.EditValue = txtValorUnitario.EditValue = txtValorDesconto.EditValue = 0m;
                MostrarItens();
                this.ChangeFocus(ctlProduto);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Acts only when the focused row is an item; removal goes by the item's product, not
            // by row position.
            if ((gridItens.MainView as GridView).GetFocusedRow() is MovimentoEstoqueItem item)
            {
                Entidade.RemoverItem(item.Produto);
                MostrarItens();
            }
        }

        #endregion

        private void MostrarItens()
        {
            // The grid is rebound on every change. Total dos produtos is gross, quantity × unit
            // value before discount, and the discounts are summed separately; for example, items 2
            // × 5.00 with 1.00 off and 1 × 20.00 give 30.00 and 1.00.
            var itens = Entidade.Itens;
            gridItens.DataSource = itens;
            txtTotalProdutos.EditValue = itens.Sum(x => x.Quantidade * x.ValorUnitario);
            txtDescontos.EditValue = itens.Sum(x => x.ValorDesconto);
            AtualizarTotais();
        }

        private void AtualizarTotais()
        {
            // Note total = products − discounts + freight + insurance + other; continuing the
            // example with 4.00 freight, 30 − 1 + 4 gives 33.00.
            txtTotalNota.EditValue = txtTotalProdutos.EditValue.ToDecimalOrZero() - txtDescontos.EditValue.ToDecimalOrZero()
                + txtFrete.EditValue.ToDecimalOrZero() + txtSeguro.EditValue.ToDecimalOrZero() + txtOutras.EditValue.ToDecimalOrZero();
        }

        protected override void CarregarDependencias()
        {
            // Deposits are limited to the logged-in branch and products to active ones; all
            // persons are listed.
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            _listaPessoas = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
            _listaDepositos = new ControladorDeposito().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.Nome).ToList();
            _listaProdutos = new ControladorProduto().Consultar().Where(x => x.Ativo).OrderBy(x => x.Descricao).ToList();
        }

        protected override void PopularDependencias()
        {
            LookUpPessoas.UpdateDataSource(_listaPessoas);
            LookUpOrigem.UpdateDataSource(_listaDepositos);
            LookUpDestino.UpdateDataSource(_listaDepositos);
            LookUpProdutos.UpdateDataSource(_listaProdutos);
        }

        protected override MovimentoEstoque Consultar(int id) => new ControladorMovimentoEstoque().Consultar(id);

        protected override object Codigo(MovimentoEstoque e) => e.MovimentoId;

        protected override void Popular(MovimentoEstoque e)
        {
            // A Tipo of 0 gives Max(0, −1) = 0, so it shows as ENTRADA rather than an invalid
            // index.
            cboTipo.SelectedIndex = Math.Max(0, (int)e.Tipo - 1);
            // A new movement (MovimentoId 0) always opens dated today with no person selected,
            // whatever the entity holds.
            txtDataEmissao.EditValue = e.MovimentoId == 0 ? DateTime.Today : e.DataEmissao;
            txtNumeroNota.EditValue = e.NumeroNota;
            ctlPessoa.EditValue = e.MovimentoId == 0 ? (object)null : e.PessoaId;
            ctlOrigem.EditValue = e.DepositoOrigemId;
            ctlDestino.EditValue = e.DepositoDestinoId;
            // The expenses are set before MostrarItens, so the note total it computes includes
            // them.
            txtFrete.EditValue = e.ValorFrete;
            txtSeguro.EditValue = e.ValorSeguro;
            txtOutras.EditValue = e.OutrasDespesasAcessorias;
            txtObservacoes.EditValue = e.Observacoes;
            ctlProduto.EditValue = null;
            // Product and discount totals are recomputed from the items rather than read from the
            // stored values.
            MostrarItens();
        }

        protected override void PopularEntidade(MovimentoEstoque e)
        {
            e.Tipo = Tipo;
            e.DataEmissao = txtDataEmissao.EditValue.ToDateTime();
            e.NumeroNota = txtNumeroNota.Text;
            e.Pessoa = LookUpPessoas.GetSelectedItem();
            // Needs a selected person; Validar refuses a save without one.
            e.PessoaId = e.Pessoa.PessoaId;
            // The unused deposit is dropped by type: an entry has no origin and an adjustment has
            // no destination, even if one was picked, while a transfer keeps both.
            e.DepositoOrigem = Tipo == TipoMovimentacao.Entrada ? null : LookUpOrigem.GetSelectedItem();
            e.DepositoDestino = Tipo == TipoMovimentacao.Ajuste ? null : LookUpDestino.GetSelectedItem();
            // The branch is stamped only on a new movement; an edited one keeps its own.
            if (e.MovimentoId == 0)
            {
                e.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            }
            e.ValorTotalProdutos = txtTotalProdutos.EditValue.ToDecimalOrZero();
            e.Descontos = txtDescontos.EditValue.ToDecimalOrZero();
            e.ValorFrete = txtFrete.EditValue.ToDecimalOrZero();
            e.ValorSeguro = txtSeguro.EditValue.ToDecimalOrZero();
            e.OutrasDespesasAcessorias = txtOutras.EditValue.ToDecimalOrZero();
            e.ValorTotalNota = txtTotalNota.EditValue.ToDecimalOrZero();
            e.Observacoes = txtObservacoes.Text;
        }

        /// <summary>
        /// Rules by type: ENTRADA needs only a destination, AJUSTE only an origin, and
        /// TRANSFERÊNCIA INTERNA both. At least one item is always required, and the checks stop at
        /// the first failure.
        /// </summary>
        protected override bool Validar() =>
            Exigir(txtDataEmissao.EditValue is DateTime, "Informe a data de emissão.", txtDataEmissao)
            && Exigir(LookUpPessoas.GetSelectedItem() != null, "Informe a pessoa.", ctlPessoa)
            && Exigir(Tipo == TipoMovimentacao.Entrada || LookUpOrigem.GetSelectedItem() != null, "Informe o depósito de origem.", ctlOrigem)
            && Exigir(Tipo == TipoMovimentacao.Ajuste || LookUpDestino.GetSelectedItem() != null, "Informe o depósito de destino.", ctlDestino)
            && Exigir(Entidade.Itens.Count > 0, "Informe os produtos.", ctlProduto);

        protected override void Salvar(MovimentoEstoque e) => new ControladorMovimentoEstoque().Salvar(e);
    }
}
