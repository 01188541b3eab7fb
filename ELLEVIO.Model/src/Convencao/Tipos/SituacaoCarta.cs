/*
 * Letter state, normal or archived; Normal is the zero default.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum SituacaoCarta
    {
        Normal = 0,
        Arquivada = 1
    }
}
