/*
 * Opens the meeting-selection form modally and returns its selected meeting, which is read before
 * the using block disposes the form.
 */
using ELLEVIO.Business;
using ELLEVIO.Model.Convencao.Dto;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public class SelecionadorReuniaoDialog
    {
        public ReuniaoDto Mostrar()
        {
            ReuniaoDto ret;
            using (FormSelecionarReuniao frm = new FormSelecionarReuniao())
            {
                frm.ShowDialog();
                ret = frm.ReuniaoSelecionada;
                frm.Close();
            }
            return ret;
        }
    }
}
