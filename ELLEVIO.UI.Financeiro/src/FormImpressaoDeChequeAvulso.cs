/*
 * Prints a single one-off cheque. On load, both buttons are disabled and the marquee bar is shown
 * while cheque models are fetched on a worker thread. The models are then bound to the search
 * lookup, which fills the read-only name box. Print validates the model, device, value, issue date
 * and place in that order, stopping at the first failure with a warning and focus on that field.
 * It then builds one Cheque and hands it to ImpressoraDeCheques off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Financeiro.Servicos;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormImpressaoDeChequeAvulso : XtraForm
    {
        #region "Variáveis de controle"

        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IList<ChequeModelo> _listaModelos;

        private IDXSearchLookUpEditController<ChequeModelo> LookUpModelos { get; set; }

        #endregion

        public FormImpressaoDeChequeAvulso()
        {
            InitializeComponent();

            // The adapter drives marqueeProgressBarControl1; setting its Visible shows or hides
            // the busy indicator around each background call.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            // Builds "city - state" from the logged-in branch. Anything past 20 characters is cut,
            // matching the MaxLength of 20 the designer gives txtLocalEmissao, so a 25-character
            // name keeps only its first 20.
            var _nomeMunicipioNoPadraoDosBancos = FilialSingleton.Instancia.FilialLogada.Municipio.Nome +
                                                  " - " + FilialSingleton.Instancia.FilialLogada.Municipio.Estado;

            txtLocalEmissao.Text = _nomeMunicipioNoPadraoDosBancos.Length > 20
                ? _nomeMunicipioNoPadraoDosBancos.Substring(0, 20)
                : _nomeMunicipioNoPadraoDosBancos;
        }

        private async void FormImpressaoDeChequeAvulso_Load(object sender, EventArgs e)
        {
            btnImprimir.Enabled = false;
            btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            // Only year, month and day are kept, so the issue date starts as today at midnight.
            txtDataEmissao.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            try
            {
                // ToList runs inside the task, so the query completes on the worker thread and the
                // lookup receives a finished list.
                await Task.Run(() => _listaModelos = new ControladorChequeModelo().Consultar().ToList());

                // Buttons come back only on success; on failure the catch closes the form instead.
                _progressInfoAdapter.Visible = false;
                btnImprimir.Enabled = true;
                btnCancelar.Enabled = true;

                LookUpModelos = new DXSearchLookUpEditController<ChequeModelo>();
                LookUpModelos
                    .Control(ctlModeloCheque)
                    .ValueProperty(x => x.ModeloId)
                    .TextProperty(x => x.Nome)
                    .Separator("-")
                    .TextControl(txtChequeModeloNome)
                    .DisplayLenght(3)
                    .UpdateDataSource(_listaModelos);

                // The lookup is built after the data arrives, so GetSelectedItem in
                // btnImprimir_Click depends on this load having completed.
                LookUpModelos.SelectionChanged += SelectionChanged;

                this.ChangeFocus(ctlModeloCheque);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        private void SelectionChanged(object sender, EventArgs e)
        {
        }

        private async void btnImprimir_Click(object sender, EventArgs e)
        {
            var _modelo = LookUpModelos.GetSelectedItem();

            // A model flagged ImprimirParaArquivo is rejected with the same message as no
            // selection, so only models that print to a device pass.
            if (_modelo == null || _modelo.ImprimirParaArquivo)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione um modelo de cheque.");
                this.ChangeFocus(ctlModeloCheque);
                return;
            }

            if (string.IsNullOrWhiteSpace(txtDispositivo.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage(
                    "Informe o dispositivo que será usado para a impressão.");
                this.ChangeFocus(txtDispositivo);
                return;
            }

            // ToDecimalOrZero turns an empty value into zero, so blank, zero and negative amounts
            // all stop here.
            if (txtValorDoCheque.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor do cheque.");
                this.ChangeFocus(txtValorDoCheque);
                return;
            }

            // The masked text must convert to a real date; a partly typed mask yields null and is
            // rejected.
            if (!txtDataEmissao.EditValue.ToDateTimeOrNull().HasValue)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de emissão.");
                this.ChangeFocus(txtDataEmissao);
                return;
            }

            if (string.IsNullOrWhiteSpace(txtLocalEmissao.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o local de emissão.");
                this.ChangeFocus(txtLocalEmissao);
                return;
            }


            var cheque = new Cheque()
            {
                Valor = txtValorDoCheque.EditValue.ToDecimal(),
                DataEmissao = txtDataEmissao.EditValue.ToDateTime(),
                Favorecido = txtFavorecido.Text
            };

            // Both buttons stay disabled until the print finishes, so a second click cannot start
            // another print while one runs.
            btnImprimir.Enabled = false;
            btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                var impressora = new ImpressoraDeCheques();

                // The texts are read into locals on the UI thread before the task starts, so the
                // worker never touches the controls.
                var dispositivo = txtDispositivo.Text;
                var localEmissao = txtLocalEmissao.Text;

                await Task.Run(() => impressora.Imprimir(new List<Cheque> { cheque }, _modelo, dispositivo, 1,
                                           localEmissao));

                btnImprimir.Enabled = true;
                btnCancelar.Enabled = true;
                _progressInfoAdapter.Visible = false;

                CustomMessageBox.Instance.ShowInformationMessage("Operação concluída com sucesso.");
                this.ChangeFocus(txtValorDoCheque);
            }
            catch (RegraDeNegocioException ex)
            {
                btnImprimir.Enabled = true;
                btnCancelar.Enabled = true;
                _progressInfoAdapter.Visible = false;

                CustomMessageBox.Instance.ShowErrorMessage(ex.Message + ".");
                this.ChangeFocus(txtValorDoCheque);
            }
            catch (Exception ex)
            {
                btnImprimir.Enabled = true;
                btnCancelar.Enabled = true;
                _progressInfoAdapter.Visible = false;

                TratadorDeErro.Instancia.Tratar(ex);
                this.ChangeFocus(txtValorDoCheque);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
