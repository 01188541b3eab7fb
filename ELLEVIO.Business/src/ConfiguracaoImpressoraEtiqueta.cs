/*
 * Scope of the label printer setting: PorDispositivo is 0 and PorUsuario is 1.
 */
namespace ELLEVIO.Business
{
    public enum ConfiguracaoImpressoraEtiqueta
    {
        PorDispositivo,
        PorUsuario
    }
}
