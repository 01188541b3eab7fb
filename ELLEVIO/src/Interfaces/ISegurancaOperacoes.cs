using ELLEVIO.Shared.Model;
using DevExpress.XtraBars;

namespace ELLEVIO.Interfaces
{
    /// <summary>
    /// Interface para operações de segurança
    /// Define contratos para configuração de permissões do usuário
    /// </summary>
    public interface ISegurancaOperacoes
    {
        /// <summary>
        /// Configura menus baseado nas permissões do usuário
        /// </summary>
        /// <param name="user">Usuário logado</param>
        void ConfigurarMenus(User user);

        /// <summary>
        /// Desabilita todos os menus
        /// </summary>
        void DesabilitarMenus();

    }
}
