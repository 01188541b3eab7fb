using ELLEVIO.Dal.Convencao.Servicos;
using ELLEVIO.Dal.Igrejas.Servicos;
using ELLEVIO.Shared.Model;

namespace ELLEVIO.Business.Igrejas.Servicos
{
    /// <summary>
    /// Passes the logged user to the data layer: the churches the user may see and the name
    /// written in the audit fields.
    /// </summary>
    public static class ServicoRepositorio
    {
        public static void InformarPermissoes(User user)
        {
            ServicoPermissoesIgrejaSingleton.InformarPermissoes(user);
            ServicoPermissoesConvencaoSingleton.UserLoggedName = user.LoginName;
        }
    }
}
