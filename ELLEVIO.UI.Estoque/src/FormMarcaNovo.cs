/*
 * Edits one brand through a name of at most 50 characters, typed in upper case. Loading scans
 * every brand for the matching MarcaId and gives null for an unknown id. Validation refuses a
 * blank or spaces-only name, and saving copies the box text into the brand and passes it to a new
 * ControladorMarca.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    public class FormMarcaNovo : FormEdicaoEstoque<Marca>
    {
        private readonly TextEdit txtNome;

        public FormMarcaNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base("Marca", id, modo, telaGrid)
        {
            txtNome = Texto("Nome", 400, 50);
            FinalizarLayout();
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override Marca Consultar(int id) => new ControladorMarca().Consultar().FirstOrDefault(x => x.MarcaId == id);

        protected override object Codigo(Marca e) => e.MarcaId;

        protected override void Popular(Marca e) => txtNome.EditValue = e.Nome;

        protected override void PopularEntidade(Marca e) => e.Nome = txtNome.Text;

        protected override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome.", txtNome);

        protected override void Salvar(Marca e) => new ControladorMarca().Salvar(e);
    }
}
