using System.Threading.Tasks;

namespace ELLEVIO.UI.Seguranca.UserControls
{
    /// <summary>
    /// Interface para controle de carregamento e gerenciamento de estado
    /// dos UserControls
    /// </summary>
    public interface IControlManager
    {
        /// <summary>
        /// Gerenciador de diálogos de segurança da tela
        /// </summary>
        SecurityDialogsManager SecurityDialogs { get; set; }

        /// <summary>
        /// Indica se uma operação está em andamento
        /// </summary>
        bool IsBusy { get; }

        /// <summary>
        /// Refreshes the control asynchronously; await the returned Task so exceptions from the
        /// refresh reach the caller.
        /// </summary>
        Task Update();      

    }
}
