/*
 * Shows the properties from ControladorImovel in a three-column selection grid, and exposes the
 * dialog result and the chosen Imovel from the FormSelecionar base.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>Picks one of the rural properties of the logged-in branch.</summary>
    public class FormSelecionarImovel : FormSelecionar<Imovel>
    {
        public FormSelecionarImovel() : base("Selecionar imóvel", () => new ControladorImovel().Consultar())
        {
            // Codes are padded to three digits, so 7 shows as 007.
            Coluna("ImovelId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 360);
            Coluna("CAFIR", "CAFIR", 120);
        }

        public DialogResult Resultado => DialogResult;

        public Imovel Imovel => Selecionado;
    }
}
