/*
 * The description GetExceptionType returns for any exception it does not classify. It reports no
 * number and no database error, and shows the exception's message with a request to contact
 * support.
 */
using System;
using System.Text;

namespace ELLEVIO.Shared.Exceptions.Types
{
    public sealed class GenericException : IExceptionType
    {
        private readonly Exception _exception;

        public GenericException(Exception exception)
        {
            this._exception = exception;
        }

        public int ErrorNumber
        {
            get
            {
                return 0;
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
                return false;
            }
        }

        public string Title
        {
            get
            {
                return "Erro!";
            }
        }

        public string Message
        {
            get
            {
                StringBuilder message = new StringBuilder();

                message.AppendLine("Não foi possível efetuar a ação desejada.\nInforme a mensagem abaixo ao suporte.");
                message.AppendLine("");
                // This is the original exception passed to GetExceptionType, so for an
                // unclassified database error the outer wrapper's message is shown.
                message.AppendLine("Mensagem: " + this.Exception.Message);

                return message.ToString();
            }
        }
    }
}
