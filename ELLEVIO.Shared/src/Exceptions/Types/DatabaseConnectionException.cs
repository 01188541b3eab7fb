/*
 * User-facing description of a database connection failure, which GetExceptionType returns when
 * the handler reports a connection error. It holds the database exception and its number, reports
 * a database error that cannot be retried, and gives a fixed title and message.
 */
using System;
using System.Text;

namespace ELLEVIO.Shared.Exceptions.Types
{
    public sealed class DatabaseConnectionException : IExceptionType
    {
        private readonly Exception _exception;
        private readonly int _errorNumber;

        public DatabaseConnectionException(Exception exception, int errorNumber)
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
                return "Erro de conexão com o servidor de banco de dados";
            }
        }

        public string Message
        {
            get
            {
                // The text never includes the exception or its number; the leading "\n" on the
                // last line adds a blank line before the support advice.
                StringBuilder message = new StringBuilder();

                message.AppendLine("Não foi possível estabelecer uma conexão com o servidor de banco de dados.");
                message.AppendLine("Verifique se seu computador está conectado à rede/internet.");
                message.AppendLine("\nSe o problema persistir, entre em contato com o suporte técnico.");

                return message.ToString();
            }
        }
    }
}
