/*
 * Prints a receipt for one registration synchronously on the named printer, built with the given
 * issuing place. A null registration or a null receipt prints nothing.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using System.Collections.Generic;

namespace ELLEVIO.UI.Convencao.Reports
{
    public class RelatorioRecibo
    {
        public void Imprimir(InscricaoDto inscricao, string localEmissao, string nomeImpressora)
        {
            if (inscricao == null) return;

            var recibo = inscricao.GerarRecibo(localEmissao);
            if (recibo == null) return;

            var lista = new List<Recibo> { recibo };

            var report = new ReportRecibo
            {
                DataSource = lista
            };

            new ReportPrintTool(report, false).Print(nomeImpressora);
        }
    }
}
