/*
 * Lays out the financial summary with four columns: account code, description, inflows and
 * outflows. It has two filter labels whose text the caller sets, and four total rows. Total
 * returns a tuple. For the previous and final balance rows, the value and sign labels are kept.
 * For the final balance row, the caption label is kept as well, so the caller can rewrite it.
 */
using DevExpress.XtraReports.UI;
using ELLEVIO.UI.Igrejas.Relatorios;
using System.Drawing;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports
{
    /// <summary>Totals per account of the period and the balances; DataSource is Caixa.Resumo.</summary>
    public class ReportFinanceiroSinteticoSimplificada : ReportLista
    {
        internal readonly XRLabel lblFiltroIgreja, lblFiltroPeriodo, lblSaldoAnterior, lblSinalSaldoAnterior, lblTotalEntradasDoPeriodo,
            lblTotalDespesasDoPeriodo, lblSaldoEm, lblSaldoFinal, lblSinalSaldoFinal;

        public ReportFinanceiroSinteticoSimplificada(Image logotipo, string organizacao)
            : base(logotipo, organizacao, "Resumo financeiro", ("CodigoContaFormatado", "Conta", 400, null), ("Descricao", "Descrição", 820, null),
                  ("Creditos", "Entradas", 300, "{0:###,###,##0.00}"), ("Debitos", "Saídas", 300, "{0:###,###,##0.00}"))
        {
            lblFiltroIgreja = Filtro("");
            lblFiltroPeriodo = Filtro("");
            (_, lblSaldoAnterior, lblSinalSaldoAnterior) = Total("SALDO ANTERIOR.......................:");
            // Only the value label of this row is kept; the rest of the tuple is dropped.
            lblTotalEntradasDoPeriodo = Total("TOTAL DE ENTRADAS DO PERÍODO.........:").Valor;
            lblTotalDespesasDoPeriodo = Total("TOTAL DE SAÍDAS DO PERÍODO...........:").Valor;
            (lblSaldoEm, lblSaldoFinal, lblSinalSaldoFinal) = Total("SALDO FINAL..........................:");
        }
    }
}
