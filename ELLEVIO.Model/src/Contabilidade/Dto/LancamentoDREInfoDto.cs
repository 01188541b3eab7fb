/*
 * Sealed holder of a DRE row's TipoLancamentoDRE, its account code without mask and its Sped sign
 * string.
 */
namespace ELLEVIO.Model.Contabilidade.Dto
{
    public sealed class LancamentoDREInfoDto
    {
        public TipoLancamentoDRE Tipo
        {
            get;
            set;
        }

        public string CodigoDaContaSemMascara
        {
            get;
            set;
        }

        public string SinalDaContaParaSped
        {
            get;
            set;
        }
    }
}
