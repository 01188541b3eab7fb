/*
 * Finds the first MySqlException in the given exception or its inner chain, once, at construction.
 * Every property reads that captured exception and yields null, 0 or false when none was found.
 */
using MySql.Data.MySqlClient;
using System;

namespace ELLEVIO.Shared.Exceptions.Handlers
{
    public class MySqlExceptionHandler : IDatabaseExceptionHandler
    {
        private readonly MySqlException _mySqlException;

        public MySqlExceptionHandler(Exception exception)
        {
            this._mySqlException = this.Extract(exception);
        }

        public bool IsDatabaseException
        {
            get
            {
                return this._mySqlException != null;
            }
        }

        public Exception DbException
        {
            get
            {
                return this._mySqlException;
            }
        }

        public int ErrorNumber
        {
            get
            {
                // Gives 0 when no MySqlException was found.
                return this._mySqlException?.Number ?? 0;
            }
        }

        public bool IsForeignKeyViolation
        {
            get
            {
                // With no captured exception the lifted comparison is null == 1451, which is
                // false, so the categories never throw.
                return this._mySqlException?.Number == 1451;
            }
        }

        public bool IsDuplicateKey
        {
            get
            {
                return this._mySqlException?.Number == 1062;
            }
        }

        public bool IsConnectionFailedError
        {
            get
            {
                return this._mySqlException?.Number == 1042;
            }
        }

        /// <summary>
        /// Checks the exception itself, then walks InnerException links from outer to inner and
        /// returns the first match. The argument must be non-null; CreateHandler enforces this
        /// before building handlers.
        /// </summary>
        private MySqlException Extract(Exception exception)
        {
            if (exception is MySqlException mySqlException)
                return mySqlException;

            for (; exception.InnerException != null; exception = exception.InnerException)
                if (exception.InnerException is MySqlException itemException)
                    return itemException;

            return null;
        }
    }
}
