/*
 * User-facing description of a database error with no specific category. It holds the exception
 * and its number, reports a database error that cannot be retried, and asks the user to pass the
 * message on to support.
 */
using System;
using System.Text;

namespace ELLEVIO.Shared.Exceptions.Types
{
    public sealed class GenericDatabaseException : IExceptionType
    {
        private readonly Exception _exception;
        private readonly int _errorNumber;

        public GenericDatabaseException(Exception exception, int errorNumber)
        {
            this._exception = exception;
            this._errorNumber = errorNumber;
        }

        public int ErrorNumber
        {
            get
            {
                return this._errorNumber;
            }
        }

        public Exception Exception
        {
            get
            {
                return this._exception;
            }
        }

        public bool CanRetry
        {
            get
            {
                return false;
            }
        }

        public bool IsDatabaseError
        {
            get
            {
                return true;
            }
        }

        public string Title
        {
            get
            {
                return "Atenção!";
            }
        }

        public string Message
        {
            get
            {
                StringBuilder message = new StringBuilder();

                // The embedded "\n" puts the support request on its own line.
                message.AppendLine("Não foi possível efetuar a ação desejada.\nInforme a mensagem abaixo ao suporte.");
                message.AppendLine("");
                message.AppendLine("Mensagem: " + this.Exception.Message);

                // The code is added only when positive, with no trailing newline; 0 adds nothing.
                if (this.ErrorNumber > 0)
                {
                    message.AppendLine("");
                    message.Append("Código do erro: ");
                    message.Append(this.ErrorNumber);
                }

                return message.ToString();
            }
        }
    }
}
