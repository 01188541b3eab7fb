/*
 * Aspect options, used for the church photo preference. AzulEscuro has no explicit value, so it is
 * 134.
 */
namespace ELLEVIO.Business
{
    public enum Aspecto
    {
        Quadrado = 100,
        UmPara1Ponto25 = 125,
        UmPara1Ponto33 = 133,
        AzulEscuro
    }
}
