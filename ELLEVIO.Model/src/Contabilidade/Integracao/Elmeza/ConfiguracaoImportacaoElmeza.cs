/*
 * Holds an Imovel and the bank accounts chosen for accounting and for LCDPR. ConfiguracaoValida
 * reports whether that combination is usable.
 */
using System.Runtime.CompilerServices;

namespace ELLEVIO.Model.Contabilidade.Integracao.Elmeza
{
    public class ConfiguracaoImportacaoElmeza
    {
        public Imovel Imovel
        {
            get;
            set;
        }
        public Financeiro.ContaBancaria ContaBancariaParaContabilidade
        {
            get;
            set;
        }
        public ETipoContaBancariaLCDPR TipoContaBancariaParaLCDPR
        {
            get;
            set;
        }
        public Financeiro.ContaBancaria ContaBancariaParaLCDPR 
        { 
            get;
            set;
        }

        public bool ConfiguracaoValida
        {
            get
            {
                // An Imovel and an accounting bank account are always required.
                if (Imovel == null ||
                    ContaBancariaParaContabilidade == null)
                {
                    return false;
                }
                // A separate LCDPR account is checked only when the type is ContaDiferente; for
                // any other type ContaBancariaParaLCDPR is ignored.
                if (TipoContaBancariaParaLCDPR == ETipoContaBancariaLCDPR.ContaDiferente &&
                    ContaBancariaParaLCDPR == null)
                {
                    return false;
                }
                // With ContaDiferente, the LCDPR account must also differ from the accounting one,
                // compared with the == operator.
                if (TipoContaBancariaParaLCDPR == ETipoContaBancariaLCDPR.ContaDiferente &&
                    ContaBancariaParaLCDPR == ContaBancariaParaContabilidade)
                {
                    return false;
                }
                return true;
            }
        }
    }
}
