/*
 * Turns any exception into a user-facing IExceptionType. First a handler is picked that looks for
 * a MySQL or SQL Server exception in the exception chain. Then foreign key, duplicate key and
 * connection failure are checked in that order.
 */
using ELLEVIO.Shared.Exceptions.Handlers;
using ELLEVIO.Shared.Exceptions.Types;
using System;

namespace ELLEVIO.Shared.Exceptions
{
    public static class DBExceptionHandlerSingleton
    {

        /// <summary>
        /// If a database exception is found but none of the three checks match, the result falls
        /// through to GenericException built from the original outer exception, not the database
        /// one.
        /// </summary>
        public static IExceptionType GetExceptionType(Exception exception)
        {
            IDatabaseExceptionHandler exceptionHandler = CreateHandler(exception);

            if (exceptionHandler.IsDatabaseException)
            {
                if (exceptionHandler.IsForeignKeyViolation)
                {
                    return new ForeignKeyViolationException(exceptionHandler.DbException, exceptionHandler.ErrorNumber);
                }
                if (exceptionHandler.IsDuplicateKey)
                {
                    return new DuplicateKeyViolationException(exceptionHandler.DbException, exceptionHandler.ErrorNumber);
                }
                if (exceptionHandler.IsConnectionFailedError)
                {
                    return new DatabaseConnectionException(exceptionHandler.DbException, exceptionHandler.ErrorNumber);
                }
            }

            return new GenericException(exception);
        }

        /// <summary>
        /// Tries MySQL first, then SQL Server, then the null handler, so the result is never null.
        /// If a chain holds both kinds, the MySQL one wins.
        /// </summary>
        public static IDatabaseExceptionHandler CreateHandler(Exception exception)
        {
            if (exception == null) throw new ArgumentNullException("exception");

            IDatabaseExceptionHandler handler = new MySqlExceptionHandler(exception);

            if (handler.IsDatabaseException == false)
            {
                handler = new SqlServerExceptionHandler(exception);

                if (handler.IsDatabaseException == false)
                {
                    handler = new NullDatabaseHandler(exception);
                }
            }

            return handler;
        }
    }
}
