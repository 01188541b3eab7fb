/*
 * Course levels with fixed numbers; Nenhum is zero and so the default. It shares its name with the
 * Associacao.Curso class.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum Curso
    {
        Nenhum = 0,
        Ano1 = 1,
        Ano2 = 2,
        Ano3 = 3,
        Bacharel = 4,
        Correspondencia = 5,
        Monitor = 6,
        Basico = 7,
        Biblico = 8,
        Fundamental = 9,
        Medio = 10,
        Tecnico = 11,
        Doutorado = 12
    }
}
