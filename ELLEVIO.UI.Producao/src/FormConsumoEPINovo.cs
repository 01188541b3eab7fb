/*
 * Edits one EPI handout, made of a header (control number, date, employee, responsible person,
 * notes) and a list of items, each a product, depot, quantity and CA number. The "+" and "-"
 * buttons change the item list held in the entity through Consumo. The grid is bound to that
 * entity's BindingInsumos and rebound whenever the entity is shown or cleared. People, active
 * products and the depots of the logged-in branch are loaded on a worker thread and then bound to
 * the lookups. Validar also checks the user's permission over the items' depots.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// One handout of protective equipment to an employee: the items leave stock with their
    /// approval certificate number (CA).
    /// </summary>
    public class FormConsumoEPINovo : FormEdicaoProducao
    {
        /// <summary>
        /// Read each time an item is added, for the multiple-depot outflow setting that is passed
        /// to AdicionarInsumo.
        /// </summary>
        private readonly IPreferencias _preferencias;
        private readonly TextEdit txtId, txtNumeroControle, txtData, txtQuantidade, txtNumeroCA;
        private readonly MemoEdit txtObservacoes;
        private readonly SearchLookUpEdit ctlFuncionario, ctlResponsavel, ctlProduto, ctlDeposito;
        private readonly IDXSearchLookUpEditController<Pessoa> LookupFuncionario, LookupResponsavel;
        private readonly IDXSearchLookUpEditController<Produto> LookupProduto;
        private readonly IDXSearchLookUpEditController<Deposito> LookupDeposito;
        private readonly GridControl gridInsumos;
        private List<Pessoa> _listaPessoa;
        private List<Produto> _listaProduto;
        private List<Deposito> _listaDeposito;

        public FormConsumoEPINovo(object id, ModoTela modo, ITelaGrid telaGrid, ITelaCadastro telaCadastroProduto, ITelaConsulta<SaldoEstoqueDto> telaConsultaEstoque,
            IPreferencias preferencias) : base(id, modo, telaGrid, "Consumo de EPI", 760, 520)
        {
            _preferencias = preferencias;
            txtId = Campo("Código", Codigo(), 12, 16, 70);
            txtNumeroControle = Campo("Número de controle", Texto(20), 90, 16, 130);
            txtData = Campo("Data", Data(), 228, 16, 110);
            LookupFuncionario = Lookup<Pessoa>("Funcionário", 12, 60, 736, x => x.PessoaId, x => x.RazaoSocial, out ctlFuncionario);
            LookupResponsavel = Lookup<Pessoa>("Responsável", 12, 104, 736, x => x.PessoaId, x => x.RazaoSocial, out ctlResponsavel);
            txtObservacoes = Campo("Observações", new MemoEdit { Height = 40 }, 12, 148, 736);

            LookupProduto = Lookup<Produto>("EPI", 12, 212, 300, x => x.ProdutoId, x => x.Descricao, out ctlProduto);
            LookupDeposito = Lookup<Deposito>("Depósito", 320, 212, 200, x => x.DepositoId, x => x.Nome, out ctlDeposito, 3);
            txtQuantidade = Campo("Quantidade", Numero("n4"), 528, 212, 70);
            txtNumeroCA = Campo("Nº do CA", Numero("d"), 604, 212, 70);
            // A blank quantity or CA number becomes zero. AdicionarInsumo gets a new
            // ControladorMovimentoEstoque with the chosen product and depot, and it runs inside
            // Executar with the product, quantity and CA controls passed alongside.
            Botao("+", 680, 212, 32, (s, e) => Executar(() => Consumo.AdicionarInsumo(new ControladorMovimentoEstoque(), LookupProduto.GetSelectedItem(),
                LookupDeposito.GetSelectedItem(), txtQuantidade.EditValue.ToDecimalOrZero(), txtNumeroCA.EditValue.ToIntOrZero(),
                _preferencias.ParametroEstoquePermitirSaidaDeMultiplosDepositos), ctlProduto, txtQuantidade, txtNumeroCA));
            // With no row selected, the null-conditional passes a null product to RemoverInsumo.
            Botao("-", 716, 212, 32, (s, e) => Executar(() => Consumo.RemoverInsumo(LinhaSelecionada<ConsumoEpiInsumo>(gridInsumos)?.Produto)));
            // Each column spec reads path|header|format, so "Quantidade|Quantidade|n4" shows four
            // decimals.
            gridInsumos = Grade(null, 12, 240, 736, 170, "Produto.ProdutoId|Código|00000", "Produto.Descricao|Produto", "Produto.UnidadeMedida.Sigla|Unidade",
                "Deposito.Nome|Depósito", "Quantidade|Quantidade|n4", "NumeroCA|Nº do CA");
            ConsultaEstoque(telaConsultaEstoque, ctlProduto, ctlDeposito, 12, 428);
            CadastroRapido(ctlProduto, telaCadastroProduto, false);
        }

        /// <summary>
        /// A typed view of Entidade that reads it on every access, so after the entity is replaced
        /// it refers to the new one.
        /// </summary>
        private ConsumoEpi Consumo => (ConsumoEpi)Entidade;

        protected override Control PrimeiroCampo => txtNumeroControle;

        protected override object NovaEntidade() => new ConsumoEpi();

        protected override object ConsultarEntidade(int id) => new ControladorConsumoEpi().Consultar(id);

        protected override void Salvar(object entidade) => new ControladorConsumoEpi().Salvar((ConsumoEpi)entidade);

        /// <summary>
        /// Rebinding the grid makes it show the item list of the current entity.
        /// </summary>
        protected override void MostrarItens() => gridInsumos.DataSource = Consumo.BindingInsumos;

        public override Task CarregarDependenciasAsync()
        {
            return Task.Run(() =>
            {
                // Read once at the start of the task, so all depot filtering uses the same branch.
                int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                _listaPessoa = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
                // Inactive products are left out, so only active ones can be picked as EPI.
                _listaProduto = new ControladorProduto().Consultar().Where(x => x.Ativo).OrderBy(x => x.Descricao).ToList();
                _listaDeposito = new ControladorDeposito().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.Nome).ToList();
            });
        }

        public override void PopularDependencias()
        {
            LookupFuncionario.UpdateDataSource(_listaPessoa);
            LookupResponsavel.UpdateDataSource(_listaPessoa);
            LookupProduto.UpdateDataSource(_listaProduto);
            LookupDeposito.UpdateDataSource(_listaDeposito);
        }

        public override void Popular()
        {
            var e = Consumo;
            txtId.EditValue = e.Id;
            txtNumeroControle.EditValue = e.NumeroControle;
            txtData.EditValue = e.Data;
            ctlFuncionario.EditValue = e.FuncionarioId;
            ctlResponsavel.EditValue = e.ResponsavelId;
            txtObservacoes.EditValue = e.Observacoes;
            // The grid shows this entity's BindingInsumos, the same list the + and - buttons
            // change.
            gridInsumos.DataSource = e.BindingInsumos;
        }

        public override void PopularEntidade()
        {
            var e = Consumo;
            e.NumeroControle = txtNumeroControle.Text;
            e.Data = txtData.EditValue.ToDateTime();
            e.Funcionario = LookupFuncionario.GetSelectedItem();
            e.Responsavel = LookupResponsavel.GetSelectedItem();
            e.Observacoes = txtObservacoes.Text;
        }

        public override void LimparCampos()
        {
            // Clears every TextEdit held directly in Controls, then the lookups, then puts zero
            // back in the code field.
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            Limpar(ctlFuncionario, ctlResponsavel, ctlProduto, ctlDeposito);
            txtId.EditValue = 0;
            // Rebinds to the current entity's items, so the grid doesn't keep showing an earlier
            // list.
            gridInsumos.DataSource = Consumo.BindingInsumos;
        }

        public override bool Validar()
        {
            // Stops at the first unmet check. The depot permission is checked last, is evaluated
            // over the whole Consumo, and focuses the depot lookup when it fails.
            return Exigir(txtData.EditValue.IsDateTime(), "Informe a data.", txtData)
                && Exigir(LookupFuncionario.GetSelectedItem() != null, "Informe o funcionário.", ctlFuncionario)
                && Exigir(LookupResponsavel.GetSelectedItem() != null, "Informe o responsável.", ctlResponsavel)
                && Exigir(UsuarioLogadoSingleton.TemPermissaoParaDeposito(Consumo), "Você não tem permissão para movimentar o depósito dos insumos.", ctlDeposito);
        }
    }
}
