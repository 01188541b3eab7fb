/*
 * Contract for user-facing error descriptions: the underlying exception, category flags, error
 * number, and dialog title and text.
 */
using System;

namespace ELLEVIO.Shared.Exceptions.Types
{
    public interface IExceptionType
    {
        Exception Exception { get; }
        bool IsDatabaseError { get; }
        int ErrorNumber { get; }
        bool CanRetry { get; }
        string Message { get; }
        string Title { get; }
    }
}
