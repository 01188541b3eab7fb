/*
 * Contract for a logging front end that holds application and version context and sends plain
 * messages or exceptions to its registered loggers or to one given logger.
 */
using System;

namespace ELLEVIO.Shared.Exceptions.Log
{
    public interface ILogService
    {
        string ApplicationName { get; }
        string ApplicationVersion { get; }
        string ApplicationDBVersion { get; set; }
        string Url { get; set; }
        string CustomText { get; set; }

        void AddLogger(ILogger logger);
        void Log(String message);
        void LogException(Exception exception);
        void LogException(Exception exception, ILogger logger);
    }
}
