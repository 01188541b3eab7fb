/*
 * Opens a member-selection form modally for a given situation. One overload uses single mode and
 * returns the chosen member. The other uses multiple mode, passes the caller's callback to the
 * form and returns nothing.
 */
using ELLEVIO.Business;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using System;
using Tipos = ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.UI.Convencao
{
    public class SelecionadorMembroDialog
    {
        public Membro Mostrar(TipoSituacao situacao)
        {
            Membro membro;
            using (FormSelecionarMembro frm = new FormSelecionarMembro(situacao, Tipos.ModoSelecao.Simples, Aspecto.AzulEscuro, null))
            {
                frm.ShowDialog();
                // Read after ShowDialog returns but before the using block disposes the form.
                membro = frm.MembroSelecionado;
                frm.Close();
            }
            return membro;
        }

        public void Mostrar(TipoSituacao situacao, Func<Membro, bool> callback)
        {
            using (FormSelecionarMembro frm = new FormSelecionarMembro(situacao, Tipos.ModoSelecao.Multipla, Aspecto.AzulEscuro, callback))
            {
                frm.ShowDialog();
                frm.Close();
            }
        }
    }
}
