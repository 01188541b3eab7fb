/*
 * Edits a deposit's name, at most 50 characters in upper case. Loading scans every deposit for the
 * matching DepositoId and yields null when none matches. Saving passes the deposit to a new
 * ControladorDeposito once validation has refused a blank name.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    public class FormDepositoNovo : FormEdicaoEstoque<Deposito>
    {
        private readonly TextEdit txtNome;

        public FormDepositoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base("Depósito", id, modo, telaGrid)
        {
            txtNome = Texto("Nome", 400, 50);
            FinalizarLayout();
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override Deposito Consultar(int id) => new ControladorDeposito().Consultar().FirstOrDefault(x => x.DepositoId == id);

        protected override object Codigo(Deposito e) => e.DepositoId;

        protected override void Popular(Deposito e) => txtNome.EditValue = e.Nome;

        /// <summary>
        /// A new deposit belongs to the logged-in branch.
        /// </summary>
        protected override void PopularEntidade(Deposito e)
        {
            e.Nome = txtNome.Text;
            // DepositoId 0 marks a deposit not yet saved. An existing deposit keeps its stored
            // branch, even when it is edited while another branch is logged in.
            if (e.DepositoId == 0)
            {
                e.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            }
        }

        protected override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome.", txtNome);

        protected override void Salvar(Deposito e) => new ControladorDeposito().Salvar(e);
    }
}
