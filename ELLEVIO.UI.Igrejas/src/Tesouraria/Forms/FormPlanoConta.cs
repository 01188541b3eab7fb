/*
 * Shows the chart of accounts ordered by code and edits one account at a time. FormPlanoConta
 * hands a row's text code to FormContaNovo, which loads the whole chart into _contas and uses it
 * to offer parent accounts. The type chosen decides the level of the parents listed, and the
 * combo's index is mapped back to an account by repeating the same filter. When an account is
 * edited, its type and parent are locked; after a save, the chart is reloaded so the new account
 * can be chosen as a parent.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Dal.Igrejas.Repositorio;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Forms
{
    /// <summary>Chart of accounts of the treasury: groups, subgroups and accounts, keyed by their code.</summary>
    public class FormPlanoConta : FormCadastroGrid<Conta>
    {
        public FormPlanoConta() : base("Plano de contas")
        {
            Coluna("CodigoFormatadoComIndentacao", "Código", 120);
            Coluna("Descricao", "Descrição", 360);
            Coluna("TipoDescricao", "Tipo", 100);
            Coluna("OperacaoDescricao", "Operação", 100);
            Coluna("CodigoReduzidoFormatado", "Reduzido", 80);
            Coluna("Dizimo", "Dízimo", 60);
            Coluna("Oferta", "Oferta", 60);
        }

        /// <summary>
        /// Codigo is text, so rows are sorted as strings.
        /// </summary>
        protected override IEnumerable<Conta> Consultar() => new ControladorConta().Consultar().OrderBy(x => x.Codigo);

        /// <summary>
        /// The id is the account's Codigo string, the key that ObterId returns.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormContaNovo((string)id, modo, this);

        protected override object ObterId(Conta item) => item.Codigo;

        protected override void Excluir(Conta item)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                new RepositorioConta(trabalho.Connection).Excluir(item);
            }
        }
    }

    /// <summary>
    /// Account editor. A new group gets the next code; a subgroup or an account is created under
    /// the parent chosen (the repository numbers it). The code, level and parent of a saved account
    /// do not change.
    /// </summary>
    public class FormContaNovo : FormEdicao
    {
        private readonly string _codigo;
        private readonly TextEdit txtCodigo, txtDescricao;
        private readonly ComboBoxEdit cboTipo, cboContaPai, cboOperacao;
        private readonly CheckEdit chkDizimo, chkOferta;
        /// <summary>
        /// Both the parent list and ContaPai filter this list in the same way, so it must not
        /// change between listing the parents and reading the selection.
        /// </summary>
        private IList<Conta> _contas = new List<Conta>();

        public FormContaNovo(string codigo, ModoTela modo, ITelaGrid telaGrid) : base(codigo, modo, telaGrid, "Conta", 520, 250)
        {
            // The code is kept as text: its leading zeros are part of it.
            _codigo = codigo;
            txtCodigo = Campo("Código", Codigo(), 12, 16, 100);
            // The option order matches the TipoConta values, since SelectedIndex and the enum are
            // cast to each other: index 0 is group, 1 subgroup, 2 account.
            cboTipo = Campo("Tipo", Opcoes("GRUPO", "SUBGRUPO", "CONTA"), 120, 16, 120);
            cboOperacao = Campo("Operação", Opcoes("CRÉDITO", "DÉBITO", "NENHUMA"), 248, 16, 120);
            cboContaPai = Campo("Conta superior", Opcoes(), 12, 60, 496);
            txtDescricao = Campo("Descrição", Texto(60), 12, 104, 496);
            chkDizimo = Campo(null, new CheckEdit { Text = "Dízimo" }, 12, 148, 100);
            chkOferta = Campo(null, new CheckEdit { Text = "Oferta" }, 120, 148, 100);
            // Changing the type rebuilds the parent list for the new level.
            cboTipo.SelectedIndexChanged += (s, e) => ListarContasPai();
        }

        /// <summary>
        /// When an account is edited its type is locked, so focus starts at the description.
        /// </summary>
        protected override Control PrimeiroCampo => Modo == ModoTela.Incluir ? (Control)cboTipo : txtDescricao;

        protected override object NovaEntidade() => new Conta { Tipo = TipoConta.Conta, CodigoReduzido = string.Empty };

        protected override object ConsultarEntidade(int id)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                // The int id is not used; the account is found by the text code given to the
                // constructor.
                return new RepositorioConta(trabalho.Connection).BuscarPorId(_codigo);
            }
        }

        protected override void Salvar(object entidade) => new ControladorConta().Salvar((Conta)entidade);

        /// <summary>The account just saved may be the parent of the next one.</summary>
        public override async Task SalvarAsync(object entidade)
        {
            await base.SalvarAsync(entidade);
            await CarregarDependenciasAsync();
        }

        public override async Task CarregarDependenciasAsync()
        {
            _contas = await Task.Run(() => new ControladorConta().Consultar().OrderBy(x => x.Codigo).ToList());
        }

        /// <summary>Groups can hold subgroups, subgroups can hold accounts; a group has no parent.</summary>
        private void ListarContasPai()
        {
            cboContaPai.Properties.Items.Clear();
            // Parents sit one level above: a subgroup (1) lists groups (0), and an account (2)
            // lists subgroups (1). A group (0), or no type (-1), gives a level no account has, so
            // the list stays empty.
            var nivel = cboTipo.SelectedIndex - 1;
            foreach (var conta in _contas.Where(x => (int)x.Tipo == nivel))
                cboContaPai.Properties.Items.Add(conta.CodigoFormatado + " - " + conta.Descricao);
        }

        /// <summary>
        /// Maps the combo index back by rerunning the filter of ListarContasPai, e.g. index 2 is
        /// the third subgroup when the type is account; it is null when nothing is selected.
        /// </summary>
        private Conta ContaPai => cboContaPai.SelectedIndex < 0 ? null : _contas.Where(x => (int)x.Tipo == cboTipo.SelectedIndex - 1).ElementAt(cboContaPai.SelectedIndex);

        public override void Popular()
        {
            var e = (Conta)Entidade;
            txtCodigo.EditValue = e.CodigoFormatado;
            // When the index changes, SelectedIndexChanged fills the parent list before the
            // parent's index is looked up below.
            cboTipo.SelectedIndex = (int)e.Tipo;
            cboOperacao.SelectedIndex = (int)e.Operacao;
            // The parent's position in the same filtered list becomes the combo index; a group, or
            // a parent that is not found, gives -1 and leaves no selection.
            var pai = _contas.Where(x => (int)x.Tipo == (int)e.Tipo - 1).ToList().FindIndex(x => x.Codigo == e.ContaPai);
            cboContaPai.SelectedIndex = pai;
            txtDescricao.EditValue = e.Descricao;
            chkDizimo.Checked = e.Dizimo;
            chkOferta.Checked = e.Oferta;
            // A saved account keeps its level and parent; Validar accepts the disabled parent
            // combo.
            cboTipo.Enabled = false;
            cboContaPai.Enabled = false;
        }

        public override void PopularEntidade()
        {
            var e = (Conta)Entidade;
            e.Tipo = (TipoConta)cboTipo.SelectedIndex;
            // With no operation selected (-1), the value 0 is stored.
            e.Operacao = (TipoOperacao)System.Math.Max(cboOperacao.SelectedIndex, 0);
            // The parent is set only while the account has no code, that is, before its first
            // save.
            if (string.IsNullOrEmpty(e.Codigo)) e.ContaPai = ContaPai?.Codigo;
            e.Descricao = txtDescricao.Text;
            e.Dizimo = chkDizimo.Checked;
            e.Oferta = chkOferta.Checked;
        }

        public override void LimparCampos()
        {
            txtCodigo.EditValue = string.Empty;
            cboTipo.SelectedIndex = (int)TipoConta.Conta;
            // Called directly so that the list is rebuilt even when the type index does not
            // change.
            ListarContasPai();
            cboOperacao.SelectedIndex = (int)TipoOperacao.Nenhuma;
            txtDescricao.EditValue = string.Empty;
            chkDizimo.Checked = false;
            chkOferta.Checked = false;
        }

        public override bool Validar()
        {
            // A group needs no parent; the other types need one unless the parent combo is locked
            // for editing.
            return Exigir(cboTipo.SelectedIndex >= 0, "Informe o tipo da conta.", cboTipo)
                && Exigir(cboTipo.SelectedIndex == 0 || ContaPai != null || !cboContaPai.Enabled, "Informe a conta superior.", cboContaPai)
                && Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição da conta.", txtDescricao);
        }
    }
}
