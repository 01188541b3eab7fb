/*
 * Contract for information, warning, error and question dialogs; only the question dialog returns
 * the user's choice as a DialogResult.
 */
using System.Windows.Forms;

namespace ELLEVIO.Shared.Services
{
    public interface ICustomMessageBox
    {
        void ShowInformationMessage(string message);
        void ShowInformationMessage(string message, string title);
        void ShowWarningMessage(string message);
        void ShowWarningMessage(string message, string title);
        void ShowErrorMessage(string message);
        DialogResult ShowQuestionMessage(string message, string title);
    }
}
