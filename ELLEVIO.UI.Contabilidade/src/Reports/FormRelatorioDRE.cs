/*
 * Asks for a fiscal year and a starting page. GeradorDRE then fills separate revenue and expense
 * lists on a background thread. Each list is rendered as its own ReportDRE, and the expense pages
 * are appended to the revenue document, with their numbers continuing from the revenue pages.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade.Servicos;
using ELLEVIO.Model.Contabilidade.Dto;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>
    /// Income statement of a fiscal year: the revenue accounts, then the expense accounts numbered
    /// on after them, as one document.
    /// </summary>
    public class FormRelatorioDRE : FormRelatorioContabil
    {
        private readonly TextEdit txtExercicio, txtNumeroPrimeiraPagina;

        public FormRelatorioDRE(IReportViewer viewer, IPreferencias preferencias) : base(viewer, preferencias, "D.R.E.", 320, 130)
        {
            txtExercicio = Campo("Exercício", Numero(DateTime.Today.Year - 1, 4), 12, 16, 80);
            txtNumeroPrimeiraPagina = Campo("Número da primeira página", Numero(1, 5), 104, 16, 150);
        }

        protected override Control PrimeiroCampo => txtExercicio;

        protected override bool Validar()
        {
            return Exigir(txtExercicio.EditValue.ToIntOrZero() > 0, "Informe o exercício.", txtExercicio)
                && Exigir(txtNumeroPrimeiraPagina.EditValue.ToIntOrZero() > 0, "Informe o número da primeira página.", txtNumeroPrimeiraPagina);
        }

        public override async Task ProcessarAsync()
        {
            int exercicio = txtExercicio.EditValue.ToInt(), primeiraPagina = txtNumeroPrimeiraPagina.EditValue.ToInt();
            await Task.Run(() =>
            {
                // Gerar fills these two lists in place rather than returning them.
                var receitas = new List<LancamentoDREDto>();
                var despesas = new List<LancamentoDREDto>();
                new GeradorDRE().Gerar(exercicio, receitas, despesas);
                var relatorio = new ReportDRE(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, exercicio, primeiraPagina) { DataSource = receitas };
                // Rendering first is needed so Pages.Count is known when numbering the expense
                // part.
                relatorio.CreateDocument();
                // The expense part starts numbering right after the revenue part. For example, a
                // first page of 10 and 3 revenue pages give 13.
                var relatorioDespesas = new ReportDRE(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, exercicio, primeiraPagina + relatorio.Pages.Count) { DataSource = despesas };
                relatorioDespesas.CreateDocument();
                // The merged document lives in the revenue report.
                relatorio.Pages.AddRange(relatorioDespesas.Pages);
                Relatorio = relatorio;
            });
            TituloRelatorio = $"D.R.E. - {exercicio}";
            // Both parts are already rendered, so the document is not created again.
            CriarDocumento = false;
        }
    }
}
