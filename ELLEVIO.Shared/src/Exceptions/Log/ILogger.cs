/*
 * A log output that receives ready-made text messages or bug records.
 */
namespace ELLEVIO.Shared.Exceptions.Log
{
    public interface ILogger
    {
        void Log(string message);
        void LogException(BugRecord record);
    }
}
