using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Registrations awaiting approval (active, not yet released). "Aprovar" releases the focused
    /// one with the date and the logged user, as the editor does for users who approve on save.
    /// </summary>
    public class FormMembroCadastroProvisorio : FormMembroLista
    {
        public FormMembroCadastroProvisorio() : base("Cadastro provisório (aguardando aprovação)")
        {
            Acao("A&provar cadastro", async m =>
            {
                if (CustomMessageBox.Instance.ShowQuestionMessage("Aprovar o cadastro de " + m.Nome + "?", "Aprovar") != DialogResult.Yes) return false;
                var usuario = UsuarioLogadoSingleton.User.FullName;
                await Task.Run(() => new ControladorMembro().Aprovar(m.MembroId, DateTime.Now, usuario));
                return true;
            });
        }

        protected override IEnumerable<MembroDto> Consultar() => new ControladorMembroDto().ListarTodosParaAprovacao();
    }
}
