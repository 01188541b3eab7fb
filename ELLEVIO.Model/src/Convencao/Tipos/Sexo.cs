/*
 * Sex values; Feminino is zero, so it is the default.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum Sexo
    {
        Feminino = 0,
        Masculino = 1
    }
}
