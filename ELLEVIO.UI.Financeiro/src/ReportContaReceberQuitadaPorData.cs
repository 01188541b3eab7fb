/*
 * Prints settled receivables grouped by payment date, computing juros, descontos and principal
 * totals in code rather than through report summaries. Each detail row's BeforePrint adds the
 * current BaixaDto into both date-group and grand-total fields; the group header zeroes the group
 * fields, and the group and report footers format what has been accumulated. This only works
 * because the report prints a group header, then its detail rows, then its footer, in that order.
 */
using DevExpress.Drawing;
using ELLEVIO.Model.Financeiro;
using System;
using System.Drawing;

namespace ELLEVIO.UI.Financeiro
{
    public partial class ReportContaReceberQuitadaPorData : DevExpress.XtraReports.UI.XtraReport
    {
        #region Variaveis

        private DateTime _dataGeracao = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

        private decimal _totalGrupoPrincipal;
        private decimal _totalGrupoJuros;
        private decimal _totalGrupoDescontos;

        private decimal _totalGeralPrincipal;
        private decimal _totalGeralJuros;
        private decimal _totalGeralDescontos;

        #endregion

        #region Construtor

        public ReportContaReceberQuitadaPorData(Image logotipo, string filial, FiltroRelatorioTituloCabecalho filtro)
        {
            InitializeComponent();
            // Grand totals are zeroed at the start of every print, so running the same report
            // instance again does not add to earlier totals.
            this.BeforePrint += (s, e) => { _totalGeralPrincipal = 0; _totalGeralJuros = 0; _totalGeralDescontos = 0; };
            picLogotipo.Image = logotipo;
            lblFilial.Text = filial;
            // A null filtro throws here, since Cabecalho is read directly.
            lblFiltro.Text = filtro.Cabecalho;
        }
        #endregion

        #region Efeitos dos Grupos

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rows that are not BaixaDto are skipped and add nothing to any total.
            BaixaDto dto = GetCurrentRow() as BaixaDto;

            if (dto == null)
                return;

            // Cleared first so a row with neither juros nor descontos shows blank instead of the
            // previous row's text.
            lblAcrescimosDescontos.Text = string.Empty;
            // Juros take precedence: when both are positive, only juros appear in the column.
            if (dto.Juros > 0)
            {
                lblAcrescimosDescontos.Text = dto.Juros.ToString("n2");
            }
            else if(dto.Descontos > 0)
            {
                lblAcrescimosDescontos.Text = "-" + dto.Descontos.ToString("n2");
            }

            // Date and grand totals add juros and descontos as given, whichever one the column showed.
            _totalGrupoPrincipal += dto.ValorDaBaixa;
            _totalGrupoJuros += dto.Juros;
            _totalGrupoDescontos += dto.Descontos;
            _totalGeralPrincipal += dto.ValorDaBaixa;
            _totalGeralJuros += dto.Juros;
            _totalGeralDescontos += dto.Descontos;
        }

        #endregion

        #region Efeitos dos Grupos

        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Group totals persist across groups, so each new payment date must start from zero.
            _totalGrupoPrincipal = 0;
            _totalGrupoJuros = 0;
            _totalGrupoDescontos = 0;
        }

        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblGrupoValorPrincipal.Text = _totalGrupoPrincipal.ToString("n2");
            lblGrupoValorJuros.Text = _totalGrupoJuros.ToString("n2");
            lblGrupoValorDescontos.Text = _totalGrupoDescontos.ToString("n2");
            // For example, principal 100, juros 5 and descontos 2 print as 103,00.
            lblGrupoValorTotal.Text = (_totalGrupoPrincipal + _totalGrupoJuros - _totalGrupoDescontos).ToString("n2");
        }

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblTotalGeralPrincipal.Text = _totalGeralPrincipal.ToString("n2");
            lblTotalGeralJuros.Text = _totalGeralJuros.ToString("n2");
            // Descontos carry a leading minus sign here only; the group footer shows them
            // unsigned.
            lblTotalGeralDescontos.Text = "- " + _totalGeralDescontos.ToString("n2");
            lblTotalGeralTotal.Text = (_totalGeralPrincipal + _totalGeralJuros - _totalGeralDescontos).ToString("n2");
        }
        #endregion
    }
}
