using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Associacao;
using ELLEVIO.Business.Associacao.Comandos;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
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
    /// Enrolments. They are not deleted: "Cancelar matrícula" stamps the cancellation date.
    /// "Carteirinhas" prints the cards of the selected rows.
    /// </summary>
    public class FormMatricula : FormCadastroGrid<Matricula>
    {
        private readonly IReportViewer _reportViewer;

        public FormMatricula(IReportViewer reportViewer) : base("Matrículas", false)
        {
            _reportViewer = reportViewer;
            Coluna("MatriculaId", "Matrícula", 70, "{0:00000}");
            Coluna("ExercicioId", "Exercício", 65);
            Coluna("Semestre", "Sem.", 40);
            Coluna("Pessoa.RazaoSocial", "Nome", 260);
            Coluna("Instituicao.Nome", "Instituição", 180);
            Coluna("Curso.Nome", "Curso", 160);
            Coluna("Categoria.Nome", "Categoria", 130);
            Coluna("Data", "Data", 80);
            Coluna("DataCancelamento", "Cancelamento", 90);
            gridView1.OptionsSelection.MultiSelect = true;

            var pnlAcoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            var btnCancelarMatricula = new SimpleButton { Text = "Cancelar &matrícula", Size = new Size(120, 26), Location = new Point(8, 7) };
            var btnCarteirinhas = new SimpleButton { Text = "Ca&rteirinhas", Size = new Size(120, 26), Location = new Point(134, 7) };
            btnCancelarMatricula.Click += btnCancelarMatricula_Click;
            btnCarteirinhas.Click += btnCarteirinhas_Click;
            pnlAcoes.Controls.AddRange(new Control[] { btnCancelarMatricula, btnCarteirinhas });
            Controls.Add(pnlAcoes);
        }

        protected override IEnumerable<Matricula> Consultar() => new ControladorMatricula().Consultar().OrderBy(m => m.Pessoa.RazaoSocial);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormMatriculaNovo(id, modo, this);

        protected override object ObterId(Matricula item) => item.MatriculaId;

        private async void btnCancelarMatricula_Click(object sender, EventArgs e)
        {
            var matricula = gridView1.GetFocusedRow() as Matricula;
            if (matricula == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
                return;
            }

            if (!matricula.Ativa)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Esta matrícula já está cancelada.");
                return;
            }

            if (CustomMessageBox.Instance.ShowQuestionMessage(string.Format("Confirma o cancelamento da matrícula {0:00000} de {1}?", matricula.MatriculaId, matricula.Pessoa.RazaoSocial), "Cancelar matrícula") != DialogResult.Yes) return;

            try
            {
                // Read again so the months charged since the grid was loaded are not written back.
                await Task.Run(() => new ComandoCancelarMatricula().Executar(new ControladorMatricula().Consultar().First(m => m.MatriculaId == matricula.MatriculaId)));
                await AtualizarAsync();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnCarteirinhas_Click(object sender, EventArgs e)
        {
            var matriculas = gridView1.GetSelectedRows().Select(h => gridView1.GetRow(h)).OfType<Matricula>().ToList();
            if (matriculas.Count == 0 && gridView1.GetFocusedRow() is Matricula focada) matriculas.Add(focada);
            if (matriculas.Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione as matrículas.");
                return;
            }

            try
            {
                var report = new ReportCarteirinha();
                report.DataSource = matriculas;
                _reportViewer.Show(report, "Carteirinhas", true);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
