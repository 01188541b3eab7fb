/*
 * User-facing description of a foreign key violation, returned by GetExceptionType before the
 * other checks. It holds the database exception and its number, reports a database error that
 * cannot be retried, and builds a message listing likely causes followed by the database's own
 * text.
 */
using System;
using System.Text;

namespace ELLEVIO.Shared.Exceptions.Types
{
    public sealed class ForeignKeyViolationException : IExceptionType
    {
        private readonly Exception _exception;
        private readonly int _errorNumber;

        public ForeignKeyViolationException(Exception exception, int errorNumber)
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
                return "Violação de chave estrangeira";
            }
        }

        public string Message
        {
            get
            {
                StringBuilder message = new StringBuilder();

                message.AppendLine("Não foi possível completar a operação desejada.");
                message.AppendLine("");
                message.AppendLine("Possíveis causas:");
                // The embedded "\n" and leading spaces continue each cause on an indented second
                // line under its bullet.
                message.AppendLine("   - Se você está tentando excluir um registro,\n      este registro pode estar associado a outra tabela.");
                message.AppendLine("   - Se você está tentando inserir um registro,\n      um dos valores informados não está presente na tabela a qual ele se relaciona.");
                message.AppendLine("");
                message.AppendLine("Origem: ");
                // The database exception's message follows the "Origem:" label.
                message.AppendLine(this.Exception.Message);

                // The code is added only when positive, with no trailing newline. For example, 547
                // appends a blank line and then "Código do erro: 547"; 0 adds nothing.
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
