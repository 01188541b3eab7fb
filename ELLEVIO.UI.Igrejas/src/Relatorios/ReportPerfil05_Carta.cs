/*
 * Fills a letter report bound to CartaDto rows, whose layout and bindings InitializeComponent sets
 * up. Before each detail band prints, it shows only the congregation mark that matches the row's
 * church code. It also writes the issue date into day, month and year labels and shows the mark
 * for the letter type.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Igrejas.Dto;

namespace ELLEVIO.UI.Igrejas.Relatorios
{
    public partial class ReportPerfil05_Carta : XtraReport
    {
        public ReportPerfil05_Carta()
        {
            InitializeComponent();
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Rows that are not CartaDto leave every label as the previous row set it.
            CartaDto c = GetCurrentRow() as CartaDto;
            if (c == null)
            {
                return;
            }

            // Array position maps code to label, so code 1 is index 0; position 32 holds
            // xrLabel35.
            XRLabel[] marcasCongregacao =
            {
                lblMarcaCongregacao01, lblMarcaCongregacao02, lblMarcaCongregacao03, lblMarcaCongregacao04,
                lblMarcaCongregacao05, lblMarcaCongregacao06, lblMarcaCongregacao07, lblMarcaCongregacao08,
                lblMarcaCongregacao09, lblMarcaCongregacao10, lblMarcaCongregacao11, lblMarcaCongregacao12,
                lblMarcaCongregacao13, lblMarcaCongregacao14, lblMarcaCongregacao15, lblMarcaCongregacao16,
                lblMarcaCongregacao17, lblMarcaCongregacao18, lblMarcaCongregacao19, lblMarcaCongregacao20,
                lblMarcaCongregacao21, lblMarcaCongregacao22, lblMarcaCongregacao23, lblMarcaCongregacao24,
                lblMarcaCongregacao25, lblMarcaCongregacao26, lblMarcaCongregacao27, lblMarcaCongregacao28,
                lblMarcaCongregacao29, lblMarcaCongregacao30, lblMarcaCongregacao31, xrLabel35,
                lblMarcaCongregacao33, lblMarcaCongregacao34, lblMarcaCongregacao35, lblMarcaCongregacao36
            };

            // Labels are shared across rows, so a mark from an earlier row stays visible unless it
            // is cleared here.
            foreach (XRLabel marca in marcasCongregacao)
            {
                marca.Visible = false;
            }

            int codigo = c.IgrejaCodigo;
            // Codes outside 1 to 36, such as 0 or 40, show no mark.
            if (codigo >= 1 && codigo <= marcasCongregacao.Length)
            {
                marcasCongregacao[codigo - 1].Visible = true;
            }

            DateTime emissao = Convert.ToDateTime(c.DataEmissao);
            lblDia.Text = emissao.Day.ToString("00");
            // MMMM gives the full month name in the current culture.
            lblMes.Text = emissao.ToString("MMMM");
            lblAno.Text = emissao.Year.ToString();

            // Comparisons are exact and case-sensitive, so any other Tipo hides all three marks.
            // The picture is hidden only for MUDANÇA.
            lblRecomendacao.Visible = c.Tipo.Equals("RECOMENDAÇÃO");
            lblTransferencia.Visible = c.Tipo.Equals("TRANSFERÊNCIA");
            lblMudanca.Visible = c.Tipo.Equals("MUDANÇA");
            picturePresidente.Visible = !c.Tipo.Equals("MUDANÇA");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
