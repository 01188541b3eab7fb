/*
 * Active or inactive state; Ativo is zero and so the default.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum Situacao
    {
        Ativo = 0,
        Inativo = 1
    }
}
