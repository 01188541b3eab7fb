/*
 * Fills the DevExpress balance sheet report with data while it prints. The detail band switches
 * each row between two layouts. The page header, page footer and report footer take company data
 * from the logged-in branch in FilialSingleton. The page footer reuses lblNomeEmpresa, which the
 * constructor sets.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Model.Contabilidade.Dto;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    public partial class ReportBalancoPatrimonial
    {
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            var row = GetCurrentRow() as BalanceteLancamentoDto;
            if (row == null) return;

            // A row with an empty CodigoReduzido shows the full code and is 35 high. It shows its
            // balance only when Tipo is "M". Any other row hides the code and is 50 high, with its
            // balance in the group column.
            if (row.CodigoReduzido.Equals(string.Empty))
            {
                txtCodigo.Visible = true;
                txtCodigoReduzido.Visible = true;
                txtTitulo.Visible = true;
                lblSaldoAtual.Visible = row.Tipo.Equals("M");
                lblSaldoAtualGrupo.Visible = false;
                // "n2" gives two decimals with group separators in the current culture.
                lblSaldoAtual.Text = row.SaldoAtual.ToString("n2");
                Detail.HeightF = 35;
            }
            else
            {
                txtCodigo.Visible = false;
                txtCodigoReduzido.Visible = true;
                txtTitulo.Visible = true;
                lblSaldoAtual.Visible = false;
                lblSaldoAtualGrupo.Visible = true;
                lblSaldoAtualGrupo.Text = row.SaldoAtual.ToString("n2");
                Detail.HeightF = 50;
            }
        }

        private void PageHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            // A legal entity is shown with a CNPJ; any other type is shown with a CPF, both
            // formatted from the same CpfCnpj value.
            if (FilialSingleton.Instancia.FilialLogada.Tipo == ELLEVIO.Model.TipoPessoa.Juridica)
            {
                lblCNPJ.Text = "C.N.P.J.: " + DocumentExtensions.FormatarCNPJ(FilialSingleton.Instancia.FilialLogada.CpfCnpj);
            }
            else
            {
                lblCNPJ.Text = "C.P.F.: " + DocumentExtensions.FormatarCPF(FilialSingleton.Instancia.FilialLogada.CpfCnpj);
            }

            lblInscricao.Text = "Insc. Estadual: " + FilialSingleton.Instancia.FilialLogada.InscricaoEstadual;
        }

        private void PageFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            // The name is padded on the left with dashes to 95 characters. For example, a
            // 15-character name gets 80 dashes, and a name of 95 or more characters is left
            // unchanged.
            lblBarraInfEmpresa.Text = lblNomeEmpresa.Text.PadLeft(95, '-');
        }

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblRazaoSocialEmpresa.Text = FilialSingleton.Instancia.FilialLogada.RazaoSocial;
            lblSocio.Text = FilialSingleton.Instancia.FilialLogada.Titular;
            lblSocioCargo.Text = FilialSingleton.Instancia.FilialLogada.TitularCargo;
        }
    }
}
