/*
 * Holds a chart-of-accounts entry for a Filial, with its full and reduced codes, title, level,
 * sign and LCDPR settings, and exposes display forms of both codes.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Model.Servicos;
using System;

namespace ELLEVIO.Model.Contabilidade
{
    public class ContaContabil : IEntidade
    {

        public int ContaContabilId { get; set; }

        public Filial Filial { get; set; }

        public string CodigoConta { get; set; }
        public int Grau { get; set; }

        public string CodigoReduzido { get; set; }

        public string Titulo { get; set; }

        public string Sinal { get; set; }

        public TipoLancamentoLivroDigital TipoLancamentoLcdpr { get; set; }

        public bool HabilitaLcdpr { get; set; }
        public int FilialId { get; set; }

        public string CodigoContaFormatado
        {
            get
            {
                // Delegates to the formatter held by the shared static singleton instance, so
                // every account's code is formatted by the same rule.
                return ServicoFormatacaoContaContabilSingleton.Instancia.FormatadorContaContabil.FormatarCodigoConta(CodigoConta);
            }
        }

        public string CodigoReduzidoFormatado
        {
            get
            {
                // Only five-character codes are formatted: "12345" becomes "1234-5"; null, blank
                // or any other length yields an empty string.
                if (String.IsNullOrWhiteSpace(CodigoReduzido) || CodigoReduzido.Length != 5)
                    return String.Empty;
                              
                return CodigoReduzido.Substring(0, 4) + "-" + CodigoReduzido.Substring(4, 1);
            }
        }

        public string ObterNomeParaAuditoria()
        {
            return "Conta contábil";
        }

    }
}
