/*
 * Shows the members' board of one exercise in a read-only grid: enrolment, name, category and
 * twelve month columns. On load it fetches the exercises off the UI thread, fills the combo with
 * their ids in ascending order, selects the last one and queries it. The Consultar button repeats
 * the query for the chosen id. Each background call is bracketed by IniciarOperacao and
 * FinalizarOperacao. While the marquee bar is visible, both buttons are disabled and closing is
 * refused. Failures re-enable the buttons before TratadorDeErro handles the exception.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Associacao;
using ELLEVIO.Business.Associacao.Comandos;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Members board of an exercise: one row per enrolment and the situation of each month
    /// (ComandoConsultaQuadroDoExercicio).
    /// </summary>
    public class FormQuadro : XtraForm
    {
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Its visibility, set through _progressInfoAdapter, doubles as the busy flag that
        /// FormClosing checks.
        /// </summary>
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        private readonly ComboBoxEdit cboExercicio = new ComboBoxEdit { Location = new Point(70, 9), Width = 90 };
        private readonly SimpleButton btnConsultar = new SimpleButton { Text = "C&onsultar", Location = new Point(168, 7), Size = new Size(90, 26) };
        private readonly SimpleButton btnFechar = new SimpleButton { Text = "&Fechar", Location = new Point(264, 7), Size = new Size(90, 26) };
        private readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new GridView();
        /// <summary>
        /// Filled in Form_Load, ordered by ExercicioId. ConsultarAsync matches the combo text
        /// against it.
        /// </summary>
        private IList<Exercicio> _listaExercicios;

        public FormQuadro()
        {
            Text = "Quadro de associados";
            ClientSize = new Size(1000, 560);
            var pnlBotoes = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            // The combo is pick-only, so the user can only choose one of the listed exercise ids.
            cboExercicio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            pnlBotoes.Controls.AddRange(new Control[] { new LabelControl { Text = "Exercício", Location = new Point(12, 12) }, cboExercicio, btnConsultar, btnFechar });
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            // Columns are not generated from the data, so only the fifteen added below appear:
            // three fixed plus twelve months.
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            Coluna("Matricula.MatriculaId", "Matrícula", 70, "{0:00000}");
            Coluna("Matricula.Pessoa.RazaoSocial", "Nome", 260);
            Coluna("Matricula.Categoria.Nome", "Categoria", 130);
            // Field names run Mes01 to Mes12. For example, i = 0 gives field "Mes01", captioned
            // with the first three letters of Meses[0].
            for (int i = 0; i < 12; i++) Coluna("Mes" + (i + 1).ToString("00"), FormExercicioNovo.Meses[i].Substring(0, 3), 60);
            Controls.AddRange(new Control[] { grdDados, pnlBotoes, marqueeProgressBarControl1 });
            grdDados.ConfigureGridControlStyle();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            btnConsultar.Click += async (s, e) => await ConsultarAsync();
            btnFechar.Click += (s, e) => Close();
            Load += Form_Load;
            // Closing is cancelled while an operation is running, so a pending query never
            // completes against a closed form.
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
        }

        private void Coluna(string campo, string titulo, int largura, string formato = null)
        {
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true };
            // Only columns given a format get numeric formatting. For example, "{0:00000}" shows
            // enrolment 42 as 00042.
            if (formato != null)
            {
                coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                coluna.DisplayFormat.FormatString = formato;
            }
            gridView1.Columns.Add(coluna);
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            IniciarOperacao();
            try
            {
                // Task.Run keeps the query off the UI thread. The await resumes on the UI thread,
                // so the combo can be filled safely afterwards.
                _listaExercicios = await Task.Run(() => new ControladorExercicio().Consultar().OrderBy(x => x.ExercicioId).ToList());
                cboExercicio.Properties.Items.AddRange(_listaExercicios.Select(x => (object)x.ExercicioId).ToArray());
                // The operation ends before ConsultarAsync, because ConsultarAsync starts its own.
                FinalizarOperacao();
                // With no exercises, the combo stays empty and no query runs.
                if (_listaExercicios.Count > 0)
                {
                    // After the ascending sort, the last item is the highest ExercicioId.
                    cboExercicio.EditValue = _listaExercicios.Last().ExercicioId;
                    await ConsultarAsync();
                }
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private async Task ConsultarAsync()
        {
            // Any text that matches no loaded ExercicioId yields null, which leads to the warning
            // below.
            var exercicio = _listaExercicios.FirstOrDefault(x => x.ExercicioId == cboExercicio.Text.ToIntOrZero());
            if (exercicio == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione o exercício.");
                this.ChangeFocus(cboExercicio);
                return;
            }

            IniciarOperacao();
            try
            {
                // The query, the sort by member name and ToList all run on the worker thread. Only
                // the finished list reaches the grid.
                var quadro = await Task.Run(() => new ComandoConsultaQuadroDoExercicio().Executar(exercicio).OrderBy(x => x.Matricula.Pessoa.RazaoSocial).ToList());
                grdDados.DataSource = quadro;
                grdDados.RefreshDataSource();
                FinalizarOperacao();
                this.ChangeFocus(grdDados);
            }
            catch (Exception ex)
            {
                // Buttons are re-enabled and the bar hidden before the error is handled, so the
                // form can still be used or closed.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void IniciarOperacao()
        {
            btnConsultar.Enabled = btnFechar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        private void FinalizarOperacao()
        {
            btnConsultar.Enabled = btnFechar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }
    }
}
