/*
 * Marks a record as new or existing; Novo is the zero default.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum TipoRegistro
    {
        Novo = 0,
        Existente = 1
    }
}
