/*
 * Editor for one fixed-asset group: description, depreciation rate and the asset and depreciation
 * accounts. The account list loads on a worker thread and is bound to both lookups, which Popular
 * points at the saved accounts by id. PopularEntidade stamps the logged-in branch on the group,
 * the same branch the list screen filters by, so a saved group appears there.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>Group of fixed assets: its depreciation rate and the accounts of the asset and of its depreciation.</summary>
    public class FormGrupoContabilNovo : FormEdicaoContabil
    {
        private readonly TextEdit txtCodigo, txtDescricao, txtTaxa;
        private readonly SearchLookUpEdit ctlPatrimonio, ctlDepreciacao;
        private readonly IDXSearchLookUpEditController<ContaContabil> _lookupPatrimonio, _lookupDepreciacao;
        /// <summary>
        /// Loaded off the UI thread and shared by both lookups.
        /// </summary>
        private IList<ContaContabil> _contas;

        public FormGrupoContabilNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Grupo de patrimônio", 560, 260)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtTaxa = Campo("Taxa de depreciação (%)", Valor(), 94, 16, 150);
            txtDescricao = Campo("Descrição", Texto(100), 12, 60, 536);
            _lookupPatrimonio = Lookup<ContaContabil>("Conta do patrimônio", 12, 104, 536, x => x.ContaContabilId, x => x.Titulo, out ctlPatrimonio, x => x.CodigoReduzidoFormatado);
            _lookupDepreciacao = Lookup<ContaContabil>("Conta da depreciação", 12, 148, 536, x => x.ContaContabilId, x => x.Titulo, out ctlDepreciacao, x => x.CodigoReduzidoFormatado);
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override object NovaEntidade() => new GrupoContabil();

        protected override object ConsultarEntidade(int id) => new ControladorGrupoContabil().Consultar().FirstOrDefault(x => x.GrupoId == id);

        protected override void Salvar(object entidade) => new ControladorGrupoContabil().Salvar((GrupoContabil)entidade);

        /// <summary>
        /// This is the same account filter as the classification editor, so both offer the same
        /// accounts; no control is touched on the worker thread.
        /// </summary>
        public override Task CarregarDependenciasAsync() => Task.Run(() => _contas = new ControladorContaContabil().Consultar().Where(x => x.CodigoReduzido != "").ToList());

        public override void PopularDependencias()
        {
            _lookupPatrimonio.UpdateDataSource(_contas);
            _lookupDepreciacao.UpdateDataSource(_contas);
        }

        public override void Popular()
        {
            var e = (GrupoContabil)Entidade;
            // The code field shows the formatted group code.
            txtCodigo.EditValue = e.CodigoGrupoFormatado;
            txtTaxa.EditValue = e.TaxaDepreciacao;
            txtDescricao.EditValue = e.Descricao;
            // The lookups are keyed by id, so these ids resolve to rows of the bound account list.
            ctlPatrimonio.EditValue = e.ContaPatrimonioId;
            ctlDepreciacao.EditValue = e.ContaDepreciacaoId;
        }

        public override void PopularEntidade()
        {
            var e = (GrupoContabil)Entidade;
            // Stamped from the logged-in branch on every save, so the group stays in that branch's
            // list.
            e.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            e.TaxaDepreciacao = txtTaxa.EditValue.ToDecimalOrZero();
            e.Descricao = txtDescricao.Text;
            // Whole accounts from the lookups are set, not their ids.
            e.ContaPatrimonio = _lookupPatrimonio.GetSelectedItem();
            e.ContaDepreciacao = _lookupDepreciacao.GetSelectedItem();
        }

        public override void LimparCampos()
        {
            txtCodigo.EditValue = string.Empty;
            // A new group starts with a zero rate; Validar does not check the rate, so zero may be
            // saved.
            txtTaxa.EditValue = 0m;
            txtDescricao.EditValue = string.Empty;
            ctlPatrimonio.EditValue = null;
            ctlDepreciacao.EditValue = null;
        }

        public override bool Validar()
        {
            // Only the description and both accounts are required; the chain stops at the first
            // false result.
            return Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição.", txtDescricao)
                && Exigir(_lookupPatrimonio.GetSelectedItem() != null, "Informe a conta do patrimônio.", ctlPatrimonio)
                && Exigir(_lookupDepreciacao.GetSelectedItem() != null, "Informe a conta da depreciação.", ctlDepreciacao);
        }
    }
}
