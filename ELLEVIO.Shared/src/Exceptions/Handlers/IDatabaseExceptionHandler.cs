/*
 * Contract the classifier queries: whether a database exception was found, that exception and its
 * number, and three error categories.
 */
using System;

namespace ELLEVIO.Shared.Exceptions.Handlers
{
    public interface IDatabaseExceptionHandler
    {
        bool IsDatabaseException { get; }
        Exception DbException { get; }
        int ErrorNumber { get; }
        bool IsForeignKeyViolation { get; }
        bool IsDuplicateKey { get; }
        bool IsConnectionFailedError { get; }
    }
}
