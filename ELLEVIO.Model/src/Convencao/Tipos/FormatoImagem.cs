/*
 * Image formats numbered 1 to 3; zero has no member.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum FormatoImagem
    {
        Bitmap = 1,

        Jpeg = 2,

        Png = 3
    }
}
