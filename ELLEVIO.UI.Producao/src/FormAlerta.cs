/*
 * Lists maintenance alerts and adds two actions to the grid screen. Both actions act on the
 * focused row, ask for a confirmation or details, and pass a ControladorAlerta call to Executar.
 * Executar runs that call on a pool thread, hands any exception to TratadorDeErro, and then
 * reloads the grid. Listing, editing and deleting come from FormCadastroGrid through the overrides
 * below.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Maintenance alerts of the assets, the nearest first. "Atender" records the service done (a
    /// recurring alert moves to its next date), "Cancelar alerta" closes it without service.
    /// </summary>
    public class FormAlerta : FormCadastroGrid<Alerta>
    {
        public FormAlerta() : base("Alertas")
        {
            Coluna("AlertaId", "Código", 60, "{0:000000}");
            Coluna("Situacao", "Situação", 80);
            Coluna("DataAlerta", "Data do alerta", 90);
            Coluna("Patrimonio.Nome", "Máquina / veículo", 220);
            Coluna("Mensagem", "Mensagem", 300);
            Coluna("IntervaloEmDias", "Intervalo (dias)", 90);
            Coluna("DataUltimaManutencao", "Última manutenção", 110);

            var pnlAcoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            var btnAtender = new SimpleButton { Text = "A&tender", Size = new Size(120, 26), Location = new Point(8, 7) };
            var btnCancelarAlerta = new SimpleButton { Text = "Cancelar a&lerta", Size = new Size(120, 26), Location = new Point(134, 7) };
            btnAtender.Click += btnAtender_Click;
            btnCancelarAlerta.Click += btnCancelarAlerta_Click;
            pnlAcoes.Controls.AddRange(new Control[] { btnAtender, btnCancelarAlerta });
            Controls.Add(pnlAcoes);
        }

        /// <summary>
        /// OrderBy on a bool puts false before true. Open alerts therefore come first and closed or
        /// cancelled ones last, each group by ascending DataAlerta.
        /// </summary>
        protected override IEnumerable<Alerta> Consultar() => new ControladorAlerta().Consultar().OrderBy(x => x.Cancelado || x.Concluido).ThenBy(x => x.DataAlerta);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormAlertaNovo(id, modo, this);

        protected override object ObterId(Alerta item) => item.AlertaId;

        protected override void Excluir(Alerta item) => new ControladorAlerta().Excluir(item);

        private async void btnAtender_Click(object sender, EventArgs e)
        {
            // With no focused row, or a row that is not an Alerta, the user gets a warning and
            // nothing else happens.
            if (!(gridView1.GetFocusedRow() is Alerta alerta))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
                return;
            }

            // The dialog is built in code and disposed at the end of the using block.
            using (var form = new XtraForm { Text = "Atender alerta", ClientSize = new Size(420, 200), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MaximizeBox = false, MinimizeBox = false })
            {
                var txtData = new TextEdit { Location = new Point(12, 28), Width = 110 };
                txtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                txtData.Properties.Mask.EditMask = "dd/MM/yyyy";
                var txtMarcador = new TextEdit { Location = new Point(130, 28), Width = 110 };
                txtMarcador.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // The marker accepts numbers with one decimal place.
                txtMarcador.Properties.Mask.EditMask = "n1";
                txtData.EditValue = DateTime.Today;
                // Prefills the asset's current marker. It is null when the alert has no asset.
                txtMarcador.EditValue = alerta.Patrimonio?.Marcador;
                var txtMensagem = new MemoEdit { Location = new Point(12, 76), Size = new Size(396, 70), EditValue = alerta.Mensagem };
                // Both buttons carry a DialogResult, so any click closes the dialog. The date is
                // checked only afterwards, and an invalid date ends the action with a warning and
                // nothing recorded.
                var btnOk = new SimpleButton { Text = "&Confirmar", Location = new Point(252, 162), Size = new Size(75, 26), DialogResult = DialogResult.OK };
                var btnCancelar = new SimpleButton { Text = "&Cancelar", Location = new Point(333, 162), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { new LabelControl { Text = "Data do atendimento", Location = new Point(12, 12) }, txtData,
                    new LabelControl { Text = "Marcador", Location = new Point(130, 12) }, txtMarcador,
                    new LabelControl { Text = "Mensagem", Location = new Point(12, 60) }, txtMensagem, btnOk, btnCancelar });
                form.AcceptButton = btnOk;
                form.CancelButton = btnCancelar;
                if (form.ShowDialog(this) != DialogResult.OK) return;
                if (!txtData.EditValue.IsDateTime())
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe a data do atendimento.");
                    return;
                }

                // Passes the service date, the edited message and the marker to Atender. Executar
                // then reloads the grid whether or not the call succeeded.
                await Executar(() => new ControladorAlerta().Atender(alerta, txtData.EditValue.ToDateTime(), txtMensagem.Text, txtMarcador.EditValue.ToDecimalOrZero()));
            }
        }

        private async void btnCancelarAlerta_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is Alerta alerta))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
                return;
            }

            // Only a Yes answer continues; any other answer leaves the alert untouched.
            if (CustomMessageBox.Instance.ShowQuestionMessage("Confirma o cancelamento do alerta selecionado?", "Cancelar alerta") != DialogResult.Yes) return;
            await Executar(() => new ControladorAlerta().Cancelar(alerta));
        }

        /// <summary>
        /// Runs the action on a pool thread and hands any exception to TratadorDeErro. It then
        /// always reloads the grid, so the list reflects the stored state even after a failure.
        /// </summary>
        private async Task Executar(Action acao)
        {
            try
            {
                await Task.Run(acao);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
            await AtualizarAsync();
        }
    }
}
