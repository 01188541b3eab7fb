/*
 * Same columns as ReportClassificacoesContabeis, sorted by Numero before printing. It uses the
 * protected constructor, so only this handler is attached, not the sort by description.
 */
using ELLEVIO.Model.Contabilidade;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>The classifications report in the order of their numbers.</summary>
    public class ReportClassificacoesContabeisOrdemCodigo : ReportClassificacoesContabeis
    {
        public ReportClassificacoesContabeisOrdemCodigo(Image logotipo, string filial) : base(logotipo, filial, "Classificações contábeis (ordem de código)")
        {
            BeforePrint += (s, e) => DataSource = ((IEnumerable<ClassificacaoContabil>)DataSource).OrderBy(x => x.Numero).ToList();
        }
    }
}
