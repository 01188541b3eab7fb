/*
 * Edits one product category, whose only field is a name of at most 50 characters, typed in upper
 * case. A record is found by loading every category and taking the one with the matching id, so an
 * unknown id yields null. A name that is empty or only spaces fails validation with its message,
 * and saving copies the box text into the category and passes it to a new controller.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    public class FormCategoriaProdutoNovo : FormEdicaoEstoque<CategoriaProduto>
    {
        private readonly TextEdit txtNome;

        public FormCategoriaProdutoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base("Categoria de produto", id, modo, telaGrid)
        {
            txtNome = Texto("Nome", 400, 50);
            FinalizarLayout();
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override CategoriaProduto Consultar(int id) => new ControladorCategoriaProduto().Consultar().FirstOrDefault(x => x.CategoriaProdutoId == id);

        protected override object Codigo(CategoriaProduto e) => e.CategoriaProdutoId;

        protected override void Popular(CategoriaProduto e) => txtNome.EditValue = e.Nome;

        protected override void PopularEntidade(CategoriaProduto e) => e.Nome = txtNome.Text;

        protected override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome.", txtNome);

        protected override void Salvar(CategoriaProduto e) => new ControladorCategoriaProduto().Salvar(e);
    }
}
