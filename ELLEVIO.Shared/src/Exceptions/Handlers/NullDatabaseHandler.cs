/*
 * Fallback used when no database exception is found in the chain. It keeps the original exception
 * but reports false for every check and 0 as the number, so GetExceptionType falls through to
 * GenericException.
 */
using System;

namespace ELLEVIO.Shared.Exceptions.Handlers
{
    public class NullDatabaseHandler : IDatabaseExceptionHandler
    {
        private readonly Exception _exception;

        public NullDatabaseHandler(Exception exception)
        {
            this._exception = exception;
        }

        public Exception DbException
        {
            get
            {
                // Unlike the database handlers, this returns the original exception, which need
                // not be a database exception.
                return this._exception;
            }
        }

        public int ErrorNumber
        {
            get
            {
                return 0;
            }
        }

        public bool IsDatabaseException
        {
            get
            {
                return false;
            }
        }

        public bool IsForeignKeyViolation
        {
            get
            {
                return false;
            }
        }

        public bool IsDuplicateKey
        {
            get
            {
                return false;
            }
        }

        public bool IsConnectionFailedError
        {
            get
            {
                return false;
            }
        }

    }
}
