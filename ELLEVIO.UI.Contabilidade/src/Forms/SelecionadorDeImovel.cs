using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Servicos;
using ELLEVIO.UI.Contabilidade.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    public class SelecionadorDeImovel : ISelecionadorDeImovel
    {
        /// <summary>
        /// The filial parameter is never passed to the dialog, so every call shows the same form.
        /// Returns null when the user does not confirm with OK.
        /// </summary>
        public Imovel Selecionar(Filial filial)
        {
            Imovel itemSelecionado = null;

            using (FormSelecionarImovel fsi = new FormSelecionarImovel())
            {

                fsi.ShowDialog();

                if (fsi.Resultado == System.Windows.Forms.DialogResult.OK)
                {
                    itemSelecionado = fsi.Imovel;
                }

                fsi.Close();

            }

            return itemSelecionado;
        }
    }
}
