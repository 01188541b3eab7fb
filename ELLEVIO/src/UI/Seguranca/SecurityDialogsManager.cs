using System.Windows.Forms;
using ELLEVIO.Business.Seguranca;
using ELLEVIO.Interfaces;
using ELLEVIO.Shared.Model;
using ELLEVIO.UI.Seguranca.Forms;

namespace ELLEVIO.UI.Seguranca
{
    /// <summary>
    /// Abre as telas de segurança (controle de acesso e troca de senha) para o usuário autenticado
    /// </summary>
    public class SecurityDialogsManager
    {
        private readonly ISegurancaOperacoes _operacoes;

        public SecurityDialogsManager(string connectionString, User authenticatedUser, ISegurancaOperacoes operacoes)
        {
            SecurityConfiguration.ConnectionString = connectionString;
            AuthenticatedUser = authenticatedUser;
            _operacoes = operacoes;
        }

        /// <summary> Usuário autenticado que usa as telas </summary>
        public User AuthenticatedUser { get; }

        public void ShowManagerDialog(IWin32Window owner)
        {
            using (var form = new FormSecurity(this, _operacoes))
            {
                form.ShowDialog(owner);
            }
        }

        public void ShowChangePasswordDialog(string loginName)
        {
            using (var form = new FormTrocarSenha(this, loginName))
            {
                form.ShowDialog();
            }
        }
    }
}
