/*
 * Shared form for the opening and closing terms of the journal book. The flag given by the
 * subclass chooses the caption and the default year, and it is copied into the TermoDto.
 * ProcessarAsync builds the report synchronously from the three typed numbers and returns a
 * completed task.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Model.Contabilidade.Dto;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Reports
{
    /// <summary>Asks the year, the journal book number and its last page, then prints the term.</summary>
    public abstract class FormTermo : FormRelatorioContabil
    {
        /// <summary>
        /// Fixed at construction. It is only forwarded into TermoDto.TermoDeAbertura.
        /// </summary>
        private readonly bool _termoDeAbertura;
        private readonly TextEdit txtExercicio, txtNumeroLivro, txtNumeroFinalPagina;

        protected FormTermo(IReportViewer viewer, IPreferencias preferencias, bool termoDeAbertura)
            : base(viewer, preferencias, termoDeAbertura ? "Termo de abertura" : "Termo de encerramento", 420, 130)
        {
            _termoDeAbertura = termoDeAbertura;
            // The opening term defaults to the current year and the closing term to the previous
            // one.
            txtExercicio = Campo("Exercício", Numero(DateTime.Today.Year - (termoDeAbertura ? 0 : 1), 4), 12, 16, 80);
            txtNumeroLivro = Campo("Livro diário nº", Numero(1, 5), 104, 16, 110);
            // Starts empty, so the user must type it to pass the > 0 check in Validar.
            txtNumeroFinalPagina = Campo("Número da última página", Numero(null, 5), 226, 16, 150);
        }

        protected override Control PrimeiroCampo => txtExercicio;

        protected override bool Validar()
        {
            return Exigir(txtExercicio.EditValue.ToIntOrZero() > 0, "Informe o exercício.", txtExercicio)
                && Exigir(txtNumeroLivro.EditValue.ToIntOrZero() > 0, "Informe o número do livro diário.", txtNumeroLivro)
                && Exigir(txtNumeroFinalPagina.EditValue.ToIntOrZero() > 0, "Informe o número da última página.", txtNumeroFinalPagina);
        }

        /// <summary>
        /// No background work is needed, so the method is not async and returns Task.CompletedTask.
        /// </summary>
        public override Task ProcessarAsync()
        {
            var termo = new TermoDto
            {
                TermoDeAbertura = _termoDeAbertura,
                Exercicio = txtExercicio.EditValue.ToInt(),
                NumeroDoLivroDiario = txtNumeroLivro.EditValue.ToInt(),
                NumeroFinalDePagina = txtNumeroFinalPagina.EditValue.ToInt()
            };
            Relatorio = new ReportTermo(Preferencias.ParametroGeralLogotipoImagem, Preferencias.FilialRazaoSocial, termo);
            // Prefixes the form's Text, so the title reads "Termo de abertura - " or "Termo de
            // encerramento - " followed by the year.
            TituloRelatorio = $"{Text} - {termo.Exercicio}";
            return Task.CompletedTask;
        }
    }
}
