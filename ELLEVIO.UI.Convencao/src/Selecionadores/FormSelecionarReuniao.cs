/*
 * Meeting selection dialog: FormSelecionar shows the rows of the query handed to its constructor,
 * in the columns declared here.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.UI.Cadastros;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>Meeting picker, newest first; ReuniaoSelecionada stays null when cancelled.</summary>
    public class FormSelecionarReuniao : FormSelecionar<ReuniaoDto>
    {
        public FormSelecionarReuniao()
            : base("Selecionar reunião", () => new ControladorReuniaoDto().Consultar().OrderByDescending(x => x.DataInicial))
        {
            // {0:000} pads the id, e.g. 7 shows as 007.
            Coluna("ReuniaoId", "Código", 60, "{0:000}");
            Coluna("Igreja", "Igreja", 220);
            Coluna("Cidade", "Cidade", 150);
            Coluna("DataInicial", "Início", 80);
            Coluna("DataFinal", "Término", 80);
            Coluna("Encerrada", "Encerrada", 70);
        }

        public ReuniaoDto ReuniaoSelecionada => DialogResult == DialogResult.OK ? Selecionado : null;
    }
}
