/*
 * Opens a member-selection form, passing it the preferences given at construction. The first
 * Mostrar uses single mode and returns the form's MembroSelecionado after the modal dialog closes.
 * The second uses multiple mode, returns nothing and hands the callback to the form.
 */
using ELLEVIO.Business;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.UI.Igrejas.Secretaria.Forms;
using ELLEVIO.UI.Shared;
using System;

namespace ELLEVIO.UI.Igrejas.Servicos
{
    public class SelecionadorMembroDialog
    {
        private IPreferencias _preferencias;
        public SelecionadorMembroDialog(IPreferencias preferencias)
        {
            _preferencias = preferencias;
        }
        public Membro Mostrar(TipoSituacao situacao, FiltroPermissao filtro)
        {
            // The callback is null here because the result is read from MembroSelecionado instead.
            using (FormSelecionarMembro form = new FormSelecionarMembro(situacao, ModoSelecao.Simples, filtro, null, _preferencias))
            {
                form.ShowDialog();
                var membro = form.MembroSelecionado;
                form.Close();
                return membro;
            }
        }

        /// <summary>
        /// The form receives the callback unchanged and decides when to call it.
        /// </summary>
        public void Mostrar(TipoSituacao situacao, FiltroPermissao filtro, Func<Membro, bool> callback)
        {
            using (FormSelecionarMembro form = new FormSelecionarMembro(situacao, ModoSelecao.Multipla, filtro, callback, _preferencias))
            {
                form.ShowDialog();
                form.Close();
            }
        }
    }
}
