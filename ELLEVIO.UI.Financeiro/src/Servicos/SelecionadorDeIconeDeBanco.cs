/*
 * Maps a bank code to the icon resource named after that code, so a new bank needs both a resource
 * and a case here.
 */
using System.Drawing;

namespace ELLEVIO.UI.Financeiro.Servicos
{
    public class SelecionadorDeIconeDeBanco
    {
        public Icon Selecionar(int codigoBanco)
        {
            switch (codigoBanco)
            {
                case 1:
                    return Properties.Resources.bc001_16;
                case 33:
                    return Properties.Resources.bc033_16;
                case 77:
                    return Properties.Resources.bc077_16;
                case 104:
                    return Properties.Resources.bc104_16;
                case 237:
                    return Properties.Resources.bc237_16;
                case 260:
                    return Properties.Resources.bc260_16;
                case 341:
                    return Properties.Resources.bc341_16;
                case 756:
                    return Properties.Resources.bc756_16;
                // Any code without its own case, including zero and negative codes, falls back to
                // bc000_16.
                default:
                    return Properties.Resources.bc000_16;
            }
        }
    }
}
