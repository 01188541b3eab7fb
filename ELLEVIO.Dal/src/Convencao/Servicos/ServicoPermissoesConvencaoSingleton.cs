
/*
 * Holds the logged-in user's name in a single process-wide static property.
 */
namespace ELLEVIO.Dal.Convencao.Servicos
{
    public static class ServicoPermissoesConvencaoSingleton
    {
        public static string UserLoggedName { get; set; }
    }
}
