/*
 * Grid screen for Campo records. It supplies FormCadastroGrid with the rows sorted by CampoId, the
 * FormCampoNovo editor, the key of each row and deletion through ControladorCampo.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public class FormCampo : FormCadastroGrid<Campo>
    {
        public FormCampo() : base("Campos")
        {
            // {0:000} pads the code, e.g. 5 shows as 005.
            Coluna("CampoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override IEnumerable<Campo> Consultar() => new ControladorCampo().Consultar().OrderBy(x => x.CampoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCampoNovo(id, modo, this);

        protected override object ObterId(Campo item) => item.CampoId;

        protected override void Excluir(Campo item) => new ControladorCampo().Excluir(item);
    }
}
