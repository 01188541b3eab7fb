/*
 * Asks for a four-digit fiscal year and keeps the typed value in Exercicio.
 */
using DevExpress.XtraEditors;
using ELLEVIO.UI.Cadastros;
using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>Asks for a fiscal year, offering the current or the previous one.</summary>
    public class FormSelecionarExercicio : FormDialogo
    {
        private readonly TextEdit txtExercicio;

        public FormSelecionarExercicio(TipoExercicio tipo) : base("Selecionar exercício", "&OK", 240, 130)
        {
            // TipoExercicio.Anterior subtracts one from the current year; any other tipo keeps the
            // current year.
            txtExercicio = Campo("Exercício", Numero(DateTime.Now.Year - (tipo == TipoExercicio.Anterior ? 1 : 0), 4), 12, 16, 80);
        }

        public int Exercicio { get; private set; }

        protected override Control PrimeiroCampo => txtExercicio;

        protected override bool Validar()
        {
            // Exercicio is stored before the check, so it holds the typed value even when that
            // value is below 1900 and refused.
            Exercicio = txtExercicio.EditValue.ToIntOrZero();
            return Exigir(Exercicio >= 1900, "Informe o exercício.", txtExercicio);
        }
    }
}
