/*
 * Editor for one accounting classification: type, description, debit and credit accounts and
 * history. Account and history lists load on a worker thread in CarregarDependenciasAsync and are
 * bound to the three lookups in PopularDependencias. Popular copies the entity into the controls
 * and PopularEntidade copies them back, taking whole accounts and the history from the lookups
 * rather than ids. Validar must pass for every required field.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>How a finance classification is posted: the accounts to debit and credit and the history.</summary>
    public class FormClassificacaoContabilNovo : FormEdicaoContabil
    {
        private readonly TextEdit txtNumero, txtDescricao;
        private readonly ComboBoxEdit cboTipo;
        private readonly SearchLookUpEdit ctlDebito, ctlCredito, ctlHistorico;
        private readonly IDXSearchLookUpEditController<ContaContabil> _lookupDebito, _lookupCredito;
        private readonly IDXSearchLookUpEditController<HistoricoContabil> _lookupHistorico;
        private IList<ContaContabil> _contas;
        private IList<HistoricoContabil> _historicos;

        public FormClassificacaoContabilNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Classificação contábil", 560, 300)
        {
            txtNumero = Campo("Número", Codigo(), 12, 16, 70);
            // Option order matters: the combo's index is cast to and from TipoLancamentoContabil,
            // so Despesa and Receita must match the enum's underlying values.
            cboTipo = Campo("Tipo", Opcoes("Despesa", "Receita"), 94, 16, 120);
            txtDescricao = Campo("Descrição", Texto(100), 12, 60, 536);
            _lookupDebito = Lookup<ContaContabil>("Conta para debitar", 12, 104, 536, x => x.ContaContabilId, x => x.Titulo, out ctlDebito, x => x.CodigoReduzidoFormatado);
            _lookupCredito = Lookup<ContaContabil>("Conta para creditar", 12, 148, 536, x => x.ContaContabilId, x => x.Titulo, out ctlCredito, x => x.CodigoReduzidoFormatado);
            _lookupHistorico = Lookup<HistoricoContabil>("Histórico", 12, 192, 536, x => x.HistoricoId, x => x.Descricao, out ctlHistorico, x => x.Numero);
        }

        protected override Control PrimeiroCampo => cboTipo;

        protected override object NovaEntidade() => new ClassificacaoContabil();

        protected override object ConsultarEntidade(int id) => new ControladorClassificacaoContabil().Consultar().FirstOrDefault(x => x.ClassificacaoContabilId == id);

        protected override void Salvar(object entidade) => new ControladorClassificacaoContabil().Salvar((ClassificacaoContabil)entidade);

        /// <summary>
        /// Runs off the UI thread and only fills the lists; no control is touched until
        /// PopularDependencias.
        /// </summary>
        public override Task CarregarDependenciasAsync() => Task.Run(() =>
        {
            // Only analytic accounts take entries.
            _contas = new ControladorContaContabil().Consultar().Where(x => x.CodigoReduzido != "").ToList();
            // Histories come sorted by number for the lookup.
            _historicos = new ControladorHistoricoContabil().Consultar().OrderBy(x => x.Numero).ToList();
        });

        public override void PopularDependencias()
        {
            _lookupDebito.UpdateDataSource(_contas);
            // The debit and credit lookups are bound to the same account list.
            _lookupCredito.UpdateDataSource(_contas);
            _lookupHistorico.UpdateDataSource(_historicos);
        }

        public override void Popular()
        {
            var e = (ClassificacaoContabil)Entidade;
            txtNumero.EditValue = e.Numero;
            cboTipo.SelectedIndex = (int)e.TipoLancamento;
            txtDescricao.EditValue = e.Descricao;
            // The lookups are keyed by id, so these ids resolve to rows of the bound lists.
            ctlDebito.EditValue = e.ContaParaDebitarId;
            ctlCredito.EditValue = e.ContaParaCreditarId;
            ctlHistorico.EditValue = e.HistoricoId;
        }

        public override void PopularEntidade()
        {
            var e = (ClassificacaoContabil)Entidade;
            // This is the inverse of the cast in Popular; Validar rejects the -1 left by
            // LimparCampos.
            e.TipoLancamento = (TipoLancamentoContabil)cboTipo.SelectedIndex;
            e.Descricao = txtDescricao.Text;
            // Whole entities from the lookups, not just their ids, are set on the classification.
            e.ContaParaDebitar = _lookupDebito.GetSelectedItem();
            e.ContaParaCreditar = _lookupCredito.GetSelectedItem();
            e.Historico = _lookupHistorico.GetSelectedItem();
        }

        public override void LimparCampos()
        {
            txtNumero.EditValue = 0;
            // -1 clears the selection, which Validar then reports as a missing type.
            cboTipo.SelectedIndex = -1;
            txtDescricao.EditValue = string.Empty;
            ctlDebito.EditValue = null;
            ctlCredito.EditValue = null;
            ctlHistorico.EditValue = null;
        }

        public override bool Validar()
        {
            // The chain stops at the first false result, so the later checks do not run.
            return Exigir(cboTipo.SelectedIndex >= 0, "Informe o tipo.", cboTipo)
                && Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição.", txtDescricao)
                && Exigir(_lookupDebito.GetSelectedItem() != null, "Informe a conta para debitar.", ctlDebito)
                && Exigir(_lookupCredito.GetSelectedItem() != null, "Informe a conta para creditar.", ctlCredito)
                && Exigir(_lookupHistorico.GetSelectedItem() != null, "Informe o histórico.", ctlHistorico);
        }
    }
}
