/*
 * Shows a pick list of Imovel records whose FilialId matches the given branch, and exposes the
 * dialog's result and the chosen record.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>Picks one of the rural properties of the given branch, within the logged-in one.</summary>
    public class FormSelecionarImovel : FormSelecionar<Imovel>
    {
        public FormSelecionarImovel(Filial filial) : base("Selecionar imóvel", () => new ControladorImovel().Consultar().Where(x => x.FilialId == filial.FilialId))
        {
            // The "{0:000}" format pads the id to three digits, so 7 shows as "007".
            Coluna("ImovelId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 360);
            Coluna("CAFIR", "CAFIR", 120);
        }

        public DialogResult Resultado => DialogResult;

        public Imovel Imovel => Selecionado;
    }
}
