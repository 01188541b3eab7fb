/*
 * Edits one colour through a single description of at most 50 characters, typed in upper case.
 * Loading scans every colour for the matching CorId and gives null for an unknown id. Validation
 * refuses a blank or spaces-only description, and saving copies the box text into the colour and
 * hands it to a new ControladorCor.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    public class FormCorNovo : FormEdicaoEstoque<Cor>
    {
        private readonly TextEdit txtDescricao;

        public FormCorNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base("Cor", id, modo, telaGrid)
        {
            txtDescricao = Texto("Descrição", 400, 50);
            FinalizarLayout();
        }

        protected override Control PrimeiroCampo => txtDescricao;

        protected override Cor Consultar(int id) => new ControladorCor().Consultar().FirstOrDefault(x => x.CorId == id);

        protected override object Codigo(Cor e) => e.CorId;

        protected override void Popular(Cor e) => txtDescricao.EditValue = e.Descricao;

        protected override void PopularEntidade(Cor e) => e.Descricao = txtDescricao.Text;

        protected override bool Validar() => Exigir(!string.IsNullOrWhiteSpace(txtDescricao.Text), "Informe a descrição.", txtDescricao);

        protected override void Salvar(Cor e) => new ControladorCor().Salvar(e);
    }
}
