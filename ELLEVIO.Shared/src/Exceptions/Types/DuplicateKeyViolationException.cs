/*
 * User-facing description of a duplicate-key error, returned by GetExceptionType when the handler
 * reports one. It holds the database exception and its number and reports a database error that
 * cannot be retried.
 */
using System;
using System.Text;

namespace ELLEVIO.Shared.Exceptions.Types
{
    public sealed class DuplicateKeyViolationException : IExceptionType
    {
        private readonly Exception _exception;
        private readonly int _errorNumber;

        public DuplicateKeyViolationException(Exception exception, int errorNumber)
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
                return "Registro duplicado";
            }
        }

        public string Message
        {
            get
            {
                // A single fixed sentence; neither the exception message nor the number is shown.
                StringBuilder message = new StringBuilder();

                message.AppendLine("Já existe um registro cadastrado com o mesmo código ou identificador.");

                return message.ToString();
            }
        }
    }
}
