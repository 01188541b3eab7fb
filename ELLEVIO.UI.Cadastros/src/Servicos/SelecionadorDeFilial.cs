/*
 * Shows the shared selection dialog over all branches modally and hands back whichever branch it
 * reports as selected.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.UI.Cadastros.Servicos
{
    public class SelecionadorDeFilial
    {
        /// <summary>
        /// Null when the dialog is cancelled.
        /// </summary>
        public Filial Selecionar()
        {
            using (var form = new FormSelecionar<Filial>("Selecionar filial", () => new ControladorFilial().Consultar()))
            {
                // The code column is padded to two digits, so branch 3 shows as 03.
                form.Coluna("FilialId", "Código", 60, "{0:00}");
                form.Coluna("RazaoSocial", "Razão social", 360);
                form.Coluna("Municipio.Nome", "Município", 160);
                form.ShowDialog();
                return form.Selecionado;
            }
        }
    }
}
