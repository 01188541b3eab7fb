using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Servicos;
using ELLEVIO.UI.Contabilidade.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    public class SelecionadorDeImovel : ISelecionadorDeImovel
    {
        /// <summary>
        /// The dialog lists only the properties of the given branch.
        /// Returns null when the user does not confirm with OK.
        /// </summary>
        public Imovel Selecionar(Filial filial)
        {
            Imovel itemSelecionado = null;

            using (FormSelecionarImovel fsi = new FormSelecionarImovel(filial))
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
