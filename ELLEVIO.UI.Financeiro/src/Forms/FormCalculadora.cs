/*
 * A late-payment calculator screen. Each change to the due date, amount, payment date, fine type
 * or index, or interest type or index runs AtualizarCalculo, which zeroes the outputs, validates
 * the inputs, maps the combo indexes to TipoMulta and TipoJuro, and writes the CalculadoraDeJuros
 * result into the read-only fields. Zerar restores the default inputs, both on construction and
 * from the reset button. Calculation errors are shown in a message box rather than propagated.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Financeiro.Utilitarios;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Shared.Services;
using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro.Forms
{
    public partial class FormCalculadora : XtraForm
    {
        public FormCalculadora()
        {
            InitializeComponent();

            // Zerar must come after InitializeComponent, because it sets controls that
            // InitializeComponent creates and whose change handlers it attaches.
            Zerar();
        }

        /// <summary>
        /// Outputs are zeroed first so that any early return below leaves zeros instead of the
        /// previous result.
        /// </summary>
        private void AtualizarCalculo()
        {
            //Redefinir a tela.
            txtValorMulta.EditValue = 0m; txtValorJuros.EditValue = 0m; txtDiasDeAtraso.EditValue = 0; txtValorFinal.EditValue = 0m;
            //Validar filtros.
            if (!txtDataVencimento.Text.IsDateTime()) { return; }
            if (txtValorOriginal.EditValue.ToDecimal() <= 0) { return;}
            if (!txtDataPagamento.Text.IsDateTime()) { return; }
            if (txtIndiceMulta.EditValue.ToDecimal() > 0 && cboTipoMulta.SelectedIndex == -1) { return; }
            if (txtIndiceMulta.EditValue.ToDecimal() < 0) { return; }
            if (txtIndiceJuros.EditValue.ToDecimal() > 0 && cboTipoJuros.SelectedIndex == -1) { return; }
            if (txtIndiceJuros.EditValue.ToDecimal() < 0) { return; }
            //Atualizar cálculo.
            var dataVencimento = txtDataVencimento.Text.ToDateTime();
            var valorCobrado = txtValorOriginal.EditValue.ToDecimal();
            var dataPagamento = txtDataPagamento.Text.ToDateTime();
            // Only index 0 ("Percentual") gives Percentual; any other index, including -1, gives
            // Valor.
            var tipoMulta = cboTipoMulta.SelectedIndex == 0 ? TipoMulta.Percentual : TipoMulta.Valor;
            var indexMulta = txtIndiceMulta.EditValue.ToDecimal();
            var tipoJuros = TipoJuro.PercentualDia;
            // Cases follow the item order of cboTipoJuros. With no selection the PercentualDia
            // default stays, which the checks above only allow when the interest index is zero.
            switch (cboTipoJuros.SelectedIndex)
            {
                case 0: tipoJuros = TipoJuro.PercentualMes; break;
                case 1: tipoJuros = TipoJuro.PercentualDia; break;
                case 2: tipoJuros = TipoJuro.JurosMes; break;
                case 3: tipoJuros = TipoJuro.JurosDia; break;
            }
            var indexJuros = txtIndiceJuros.EditValue.ToDecimal();
            try
            {
                // The outputs are written only after Calcular returns, so a failure inside it
                // leaves them at zero. A RegraDeNegocioException shows its own message with a
                // period appended; any other exception shows a generic text followed by its
                // message.
                var resultado = new CalculadoraDeJuros().Calcular(dataVencimento, valorCobrado, dataPagamento, tipoMulta, indexMulta, tipoJuros, indexJuros);
                txtValorMulta.EditValue = resultado.ValorMulta;
                txtValorJuros.EditValue = resultado.ValorJuros;
                txtDiasDeAtraso.EditValue = resultado.DiasDeAtraso;
                txtValorFinal.EditValue = resultado.ValorFinal;
            }
            catch (RegraDeNegocioException exception)
            {
                CustomMessageBox.Instance.ShowErrorMessage($"{exception.Message}.");
            }
            catch (Exception exc)
            {
                CustomMessageBox.Instance.ShowErrorMessage($"Ocorreu um erro durante o cálculo.\nMensagem:{exc.Message}");
            }
        }
        private void txtDataVencimento_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Every input handler below recomputes the whole result, so each edit to a field triggers
        /// a fresh calculation.
        /// </summary>
        private void txtValorOriginal_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarCalculo();
        }
        private void txtDataVencimento_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarCalculo();
        }
        private void txtDataPagamento_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarCalculo();
        }
        private void cboTipoMulta_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarCalculo();
        }
        private void txtIndiceMulta_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarCalculo();
        }
        private void cboTipoJuros_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarCalculo();
        }
        private void txtIndiceJuros_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarCalculo();
        }
        private void btnZerar_Click(object sender, EventArgs e)
        {
            Zerar();
        }

        private void labelControl8_Click(object sender, EventArgs e)
        {

        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Zerar()
        {
            // Dates are reset to empty text, which fails the IsDateTime checks, so no calculation
            // runs until both dates are filled in.
            txtDataVencimento.EditValue = string.Empty;
            txtValorOriginal.EditValue = 0m;
            txtDataPagamento.EditValue = string.Empty;
            // Both type combos return to their first item ("Percentual" and "Percentual/mês"),
            // which maps to Percentual and PercentualMes.
            cboTipoMulta.SelectedIndex = 0;
            txtIndiceMulta.EditValue = 0m;
            cboTipoJuros.SelectedIndex = 0;
            txtIndiceJuros.EditValue = 0m;
            txtDiasDeAtraso.EditValue = 0;
            this.ChangeFocus(txtDataVencimento);
        }
    }
}
