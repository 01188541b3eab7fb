/*
 * Shows a fixed-size modal dialog for one member. It offers only the occurrences whose movement
 * matches the request: entries to readmit, exits to take out. The static Registrar builds, shows
 * and disposes the dialog, and reads its fields before disposal. After OK, it reloads the member
 * entity and passes it to the member controller with the chosen occurrence, the date and the
 * notes.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Shared.Services;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Asks the occurrence (exit or entry), its date and notes, then takes the member out
    /// (ControladorMembro.Excluir) or readmits him (Readmitir).
    /// </summary>
    public class FormMembroOcorrencia : XtraForm
    {
        private readonly ComboBoxEdit cboOcorrencia = new ComboBoxEdit { Location = new Point(12, 28), Width = 400 };
        private readonly TextEdit txtData = new TextEdit { Location = new Point(12, 76), Width = 120 };
        private readonly MemoEdit txtObservacoes = new MemoEdit { Location = new Point(12, 124), Size = new Size(400, 70) };
        private readonly OcorrenciaConvencao[] _ocorrencias;

        private FormMembroOcorrencia(MembroDto membro, bool readmitir)
        {
            // For example, taking out member 42 gives the title "Excluir 00042 - " followed by his
            // name.
            Text = (readmitir ? "Readmitir " : "Excluir ") + membro.MembroId.ToString("00000") + " - " + membro.Nome;
            ClientSize = new Size(424, 246);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            var movimentacao = readmitir ? TipoMovimentacao.Entrada : TipoMovimentacao.Saida;
            // The array is sorted by description and the combo is filled from it in the same
            // order, so a combo index is also an index into this array; Registrar relies on that.
            _ocorrencias = new ControladorOcorrencia().Consultar().AsEnumerable().Where(x => x.Movimentacao == movimentacao).OrderBy(x => x.Descricao).ToArray();
            // Typing is disabled, so the only possible choices are the listed occurrences.
            cboOcorrencia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboOcorrencia.Properties.Items.AddRange(_ocorrencias.Select(x => (object)x.Descricao).ToArray());
            // The date starts as today's date in day/month/year text, the same text that is parsed
            // back when saving.
            txtData.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
            var btnOk = new SimpleButton { Text = "&OK", Location = new Point(256, 208), Size = new Size(75, 26) };
            var btnCancelar = new SimpleButton { Text = "&Cancelar", Location = new Point(337, 208), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // The dialog stays open unless DialogResult is set, so a missing occurrence or an
                // unparseable date keeps the user in it.
                if (cboOcorrencia.SelectedIndex < 0 || txtData.Text.ToDateTimeOrNull() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe a ocorrência e a data.");
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            CancelButton = btnCancelar;
            Controls.AddRange(new Control[] { new LabelControl { Text = "Ocorrência", Location = new Point(12, 12) }, cboOcorrencia,
                new LabelControl { Text = "Data", Location = new Point(12, 60) }, txtData,
                new LabelControl { Text = "Observações", Location = new Point(12, 108) }, txtObservacoes, btnOk, btnCancelar });
        }

        /// <summary>True when the occurrence was registered.</summary>
        public static bool Registrar(IWin32Window owner, MembroDto membro, bool readmitir)
        {
            using (var form = new FormMembroOcorrencia(membro, readmitir))
            {
                // Cancel, Esc (through CancelButton) or closing the window all return false and
                // change nothing.
                if (form.ShowDialog(owner) != DialogResult.OK) return false;
                var controlador = new ControladorMembro();
                // The entity is loaded by id because the controller takes the full member, not the
                // list DTO.
                var entidade = controlador.ConsultarPorId(membro.MembroId);
                var ocorrencia = form._ocorrencias[form.cboOcorrencia.SelectedIndex];
                if (readmitir)
                    controlador.Readmitir(entidade, ocorrencia, form.txtData.Text.ToDateTime(), form.txtObservacoes.Text);
                else
                    controlador.Excluir(entidade, ocorrencia, form.txtData.Text.ToDateTime(), form.txtObservacoes.Text);
                return true;
            }
        }
    }
}
