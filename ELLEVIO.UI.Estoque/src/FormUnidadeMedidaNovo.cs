/*
 * Edits a unit of measure with two fields, name and abbreviation. Popular fills the two fields
 * from the entity, Validar requires both, and PopularEntidade copies them back before Salvar
 * stores the unit through ControladorUnidadeMedida.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    public class FormUnidadeMedidaNovo : FormEdicaoEstoque<UnidadeMedida>
    {
        private readonly TextEdit txtNome;
        private readonly TextEdit txtSigla;

        public FormUnidadeMedidaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base("Unidade de medida", id, modo, telaGrid)
        {
            txtNome = Texto("Nome", 300, 50);
            txtSigla = Texto("Sigla", 92, 6);
            FinalizarLayout();
        }

        protected override Control PrimeiroCampo => txtNome;

        /// <summary>
        /// Loads every unit and filters in memory. It returns null when no unit has the given id.
        /// </summary>
        protected override UnidadeMedida Consultar(int id) => new ControladorUnidadeMedida().Consultar().FirstOrDefault(x => x.UnidadeMedidaId == id);

        protected override object Codigo(UnidadeMedida e) => e.UnidadeMedidaId;

        protected override void Popular(UnidadeMedida e)
        {
            txtNome.EditValue = e.Nome;
            txtSigla.EditValue = e.Sigla;
        }

        protected override void PopularEntidade(UnidadeMedida e)
        {
            e.Nome = txtNome.Text;
            e.Sigla = txtSigla.Text;
        }

        /// <summary>
        /// Short-circuits on the first empty field, so a missing name is reported before a missing
        /// abbreviation is checked. Text made only of spaces counts as empty.
        /// </summary>
        protected override bool Validar() =>
            Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome.", txtNome)
            && Exigir(!string.IsNullOrWhiteSpace(txtSigla.Text), "Informe a sigla.", txtSigla);

        protected override void Salvar(UnidadeMedida e) => new ControladorUnidadeMedida().Salvar(e);
    }
}
