/*
 * Edits one crop season. Popular copies the Safra entity into the code, name and date fields, and
 * PopularEntidade copies name and dates back while never writing SafraId, so the code field only
 * displays it. Validar checks the fields before the entity is saved through ControladorSafra.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Crop season editor.
    /// </summary>
    public class FormSafraNovo : FormEdicao
    {
        private readonly TextEdit txtSafraId, txtNome, txtDataInicial, txtDataFinal;

        public FormSafraNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Safra", 500, 164)
        {
            txtSafraId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(60), 90, 16, 398);
            txtDataInicial = Campo("Data inicial", Data(), 12, 60, 110);
            txtDataFinal = Campo("Data final", Data(), 130, 60, 110);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Safra();

        /// <summary>
        /// Loads every season and keeps the one with this id, or returns null when none matches.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorSafra().Consultar().FirstOrDefault(x => x.SafraId == id);

        protected override void Salvar(object entidade) => new ControladorSafra().Salvar((Safra)entidade);

        public override void Popular()
        {
            var e = (Safra)Entidade;
            txtSafraId.EditValue = e.SafraId;
            txtNome.EditValue = e.Nome;
            txtDataInicial.EditValue = e.DataInicial;
            txtDataFinal.EditValue = e.DataFinal;
        }

        public override void PopularEntidade()
        {
            var e = (Safra)Entidade;
            e.Nome = txtNome.Text;
            e.DataInicial = txtDataInicial.EditValue.ToDateTime();
            e.DataFinal = txtDataFinal.EditValue.ToDateTime();
        }

        public override void LimparCampos()
        {
            // A new record starts with code 0 and an empty name and empty dates.
            txtSafraId.EditValue = 0;
            txtNome.EditValue = txtDataInicial.EditValue = txtDataFinal.EditValue = null;
        }

        public override bool Validar()
        {
            // The checks stop at the first failure, so the two dates are compared only once both
            // hold valid dates. For example, a start of day 10 with an end of day 5 in the same
            // month fails and puts focus on the start date.
            return Exigir(!string.IsNullOrEmpty(txtNome.Text), "Informe o nome.", txtNome)
                && Exigir(txtDataInicial.EditValue.IsDateTime(), "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.EditValue.IsDateTime(), "Informe a data final.", txtDataFinal)
                && Exigir(txtDataInicial.EditValue.ToDateTime() <= txtDataFinal.EditValue.ToDateTime(), "A data inicial não pode ser maior que a data final.", txtDataInicial);
        }
    }
}
