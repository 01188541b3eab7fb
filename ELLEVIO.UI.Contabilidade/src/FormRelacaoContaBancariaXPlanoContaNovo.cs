/*
 * Edits one relation between a bank account and a ledger account through two search lookups.
 * CarregarDependenciasAsync fills both lists on a worker thread, and PopularDependencias then
 * binds them, so the lists must be loaded before they are bound. Popular writes the entity's ids
 * into the editors, PopularEntidade reads the selected objects back into it, and Validar requires
 * both.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormRelacaoContaBancariaXPlanoContaNovo : FormEdicaoContabil
    {
        private readonly SearchLookUpEdit ctlContaBancaria, ctlConta;
        private readonly IDXSearchLookUpEditController<ContaBancaria> _lookupContaBancaria;
        private readonly IDXSearchLookUpEditController<ContaContabil> _lookupConta;
        /// <summary>
        /// Null until CarregarDependenciasAsync has run; PopularDependencias binds whatever is here
        /// at that moment.
        /// </summary>
        private IList<ContaBancaria> _contasBancarias;
        private IList<ContaContabil> _contas;

        public FormRelacaoContaBancariaXPlanoContaNovo(object id, ModoTela modo, ITelaGrid telaGrid)
            : base(id, modo, telaGrid, "Relação conta bancária x conta contábil", 560, 170)
        {
            // Keyed by ContaId, which is why Popular can select an account by assigning
            // ContaBancariaId as the EditValue.
            _lookupContaBancaria = Lookup<ContaBancaria>("Conta bancária", 12, 16, 536, x => x.ContaId, x => x.Nome, out ctlContaBancaria, x => x.Numero);
            _lookupConta = Lookup<ContaContabil>("Conta contábil", 12, 60, 536, x => x.ContaContabilId, x => x.Titulo, out ctlConta, x => x.CodigoReduzidoFormatado);
        }

        protected override Control PrimeiroCampo => ctlContaBancaria;

        protected override object NovaEntidade() => new RelacaoContaBancariaXPlanoConta();

        /// <summary>
        /// Fetches every relation and keeps the one with this RelacaoId; the result is null when
        /// none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorRelacaoContaBancariaXPlanoConta().Consultar().FirstOrDefault(x => x.RelacaoId == id);

        protected override void Salvar(object entidade) => new ControladorRelacaoContaBancariaXPlanoConta().Salvar((RelacaoContaBancariaXPlanoConta)entidade);

        public override Task CarregarDependenciasAsync() => Task.Run(() =>
        {
            // Ordered by BancoId, then Numero, so the accounts of one bank sit together in the
            // lookup.
            _contasBancarias = new ControladorContaBancaria().Consultar().OrderBy(x => x.BancoId).ThenBy(x => x.Numero).ToList();
            // Ledger accounts with an empty CodigoReduzido are left out of the choice.
            _contas = new ControladorContaContabil().Consultar().Where(x => x.CodigoReduzido != "").ToList();
        });

        public override void PopularDependencias()
        {
            _lookupContaBancaria.UpdateDataSource(_contasBancarias);
            _lookupConta.UpdateDataSource(_contas);
        }

        public override void Popular()
        {
            var e = (RelacaoContaBancariaXPlanoConta)Entidade;
            ctlContaBancaria.EditValue = e.ContaBancariaId;
            ctlConta.EditValue = e.ContaContabilId;
        }

        public override void PopularEntidade()
        {
            var e = (RelacaoContaBancariaXPlanoConta)Entidade;
            // Whole objects go into the entity, not ids; a null here means nothing was chosen, the
            // case Validar rejects.
            e.ContaBancaria = _lookupContaBancaria.GetSelectedItem();
            e.ContaContabil = _lookupConta.GetSelectedItem();
        }

        public override void LimparCampos()
        {
            ctlContaBancaria.EditValue = null;
            ctlConta.EditValue = null;
        }

        public override bool Validar()
        {
            // The && chain stops at the first failing Exigir, so only the first missing field is
            // reported.
            return Exigir(_lookupContaBancaria.GetSelectedItem() != null, "Informe a conta bancária.", ctlContaBancaria)
                && Exigir(_lookupConta.GetSelectedItem() != null, "Informe a conta contábil.", ctlConta);
        }
    }
}
