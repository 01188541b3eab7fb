/*
 * Lists classifications with their debit and credit accounts on the shared ReportListagem layout.
 * The public constructor sorts by description just before printing. The protected one only sets
 * the title and columns, so a subclass can attach its own ordering.
 */
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros.Reports;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>Classifications with the accounts they post to, in alphabetical order of description.</summary>
    public class ReportClassificacoesContabeis : ReportListagem
    {
        public ReportClassificacoesContabeis(Image logotipo, string filial) : this(logotipo, filial, "Classificações contábeis (ordem alfabética)")
        {
            // The cast requires DataSource to be an IEnumerable<ClassificacaoContabil> by the time
            // BeforePrint fires. The sorted copy then replaces it.
            BeforePrint += (s, e) => DataSource = ((IEnumerable<ClassificacaoContabil>)DataSource).OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Each tuple appears to give a property path, a header, a width and a format string.
        /// Dotted paths reach into the related accounts, and the title columns have empty headers
        /// so they read as part of the code column beside them.
        /// </summary>
        protected ReportClassificacoesContabeis(Image logotipo, string filial, string titulo) : base(logotipo, filial, titulo,
            ("Numero", "Número", 130, "{0:000}"), ("Descricao", "Descrição", 640, null), ("TipoLancamento", "Tipo", 170, null),
            ("ContaParaDebitar.CodigoReduzidoFormatado", "Débito", 170, null), ("ContaParaDebitar.Titulo", "", 270, null),
            ("ContaParaCreditar.CodigoReduzidoFormatado", "Crédito", 170, null), ("ContaParaCreditar.Titulo", "", 270, null))
        {
        }
    }
}
