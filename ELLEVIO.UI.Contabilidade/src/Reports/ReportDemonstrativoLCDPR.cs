/*
 * Columns of the LCDPR entries report. The title comes from the caller, dates print as dd/MM/yyyy,
 * and the inflow and outflow amounts print with two decimals.
 */
using ELLEVIO.UI.Cadastros.Reports;
using System.Drawing;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>Entries of the rural producer's digital cash book (LCDPR) of a period.</summary>
    public class ReportDemonstrativoLCDPR : ReportListagem
    {
        public ReportDemonstrativoLCDPR(Image logotipo, string filial, string titulo) : base(logotipo, filial, titulo,
            ("Data", "Data", 230, "{0:dd/MM/yyyy}"), ("ImovelNome", "Imóvel", 230, null), ("NumeroDocumento", "Documento", 200, null),
            ("Historico", "Histórico", 420, null), ("ParticipanteNome", "Participante", 340, null),
            ("ValorEntrada", "Entrada", 200, "{0:n2}"), ("ValorSaida", "Saída", 200, "{0:n2}"))
        {
        }
    }
}
