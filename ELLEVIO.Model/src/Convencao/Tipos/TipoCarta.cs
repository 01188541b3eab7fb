/*
 * Letter kinds numbered 1 to 3; zero has no member.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum TipoCarta
    {
        Recomendacao = 1,

        Mudanca = 2,

        Transferencia = 3
    }
}
