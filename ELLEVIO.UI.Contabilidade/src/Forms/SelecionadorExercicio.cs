/*
 * Shows a modal FormSelecionarExercicio for the given tipo, Anterior by default, and returns its
 * Exercicio value.
 */
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    public class SelecionadorExercicio
    {
        public int Selecionar(TipoExercicio tipo = TipoExercicio.Anterior)
        {
            // Stays 0 unless the dialog closes with OK, so a cancelled dialog gives callers zero.
            int exercicio = 0;

            using (FormSelecionarExercicio form = new FormSelecionarExercicio(tipo))
            {

                form.ShowDialog();

                if (form.Resultado == System.Windows.Forms.DialogResult.OK)
                {
                    exercicio = form.Exercicio;
                }

                form.Close();

            }

            return exercicio;
        }
    }
}
