/*
 * Shows the program's message boxes through WinForms MessageBox, from one shared instance. The
 * one-argument overloads supply a default Portuguese title, and the question box hands the user's
 * answer back to the caller.
 */
using System;
using System.Windows.Forms;

namespace ELLEVIO.Shared.Services
{
    /// <summary>
    /// The program's message boxes: information, warning, error and yes/no question.
    /// </summary>
    public sealed class CustomMessageBox : ICustomMessageBox
    {
        /// <summary>
        /// Lazy creates the single instance on the first read of Instance and is thread-safe by
        /// default.
        /// </summary>
        private static readonly Lazy<CustomMessageBox> _instance = new Lazy<CustomMessageBox>(() => new CustomMessageBox());

        public static CustomMessageBox Instance { get { return _instance.Value; } }

        /// <summary>
        /// The private constructor leaves Instance as the only way to get an object.
        /// </summary>
        private CustomMessageBox() { }

        public void ShowInformationMessage(string message)
        {
            ShowInformationMessage(message, "Informação");
        }

        public void ShowInformationMessage(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowWarningMessage(string message)
        {
            ShowWarningMessage(message, "Atenção");
        }

        public void ShowWarningMessage(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// With YesNo buttons, the result is DialogResult.Yes or DialogResult.No.
        /// </summary>
        public DialogResult ShowQuestionMessage(string message, string title)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
