/*
 * Finds the first SqlException in the given exception or its inner chain, once, at construction.
 * Every property reads that captured exception and yields null, 0 or false when none was found.
 */
using System;
using System.Data.SqlClient;

namespace ELLEVIO.Shared.Exceptions.Handlers
{
    public class SqlServerExceptionHandler : IDatabaseExceptionHandler
    {
        private readonly SqlException _sqlException;

        public SqlServerExceptionHandler(Exception exception)
        {
            this._sqlException = this.Extract(exception);
        }

        public bool IsDatabaseException
        {
            get
            {
                return this._sqlException != null;
            }
        }

        public Exception DbException
        {
            get
            {
                return this._sqlException;
            }
        }

        public int ErrorNumber
        {
            get
            {
                // Gives 0 when no SqlException was found.
                return this._sqlException?.Number ?? 0;
            }
        }

        public bool IsForeignKeyViolation
        {
            get
            {
                // With no captured exception, null == 547 is false, so the property never throws.
                return this._sqlException?.Number == 547;
            }
        }

        public bool IsDuplicateKey
        {
            get
            {
                return this._sqlException?.Number == 2627;
            }
        }

        public bool IsConnectionFailedError
        {
            get
            {
                // Always false, so a SQL Server error is never mapped to
                // DatabaseConnectionException by GetExceptionType.
                return false;
            }
        }

        /// <summary>
        /// Checks the exception itself, then walks InnerException links from outer to inner and
        /// returns the first SqlException. The argument must be non-null.
        /// </summary>
        private SqlException Extract(Exception exception)
        {
            var itemException = exception as SqlException;
            if (itemException != null)
                return itemException;

            for (; exception.InnerException != null; exception = exception.InnerException)
                if (exception.InnerException is SqlException)
                    return (SqlException)exception.InnerException;

            return null;
        }
    }
}
