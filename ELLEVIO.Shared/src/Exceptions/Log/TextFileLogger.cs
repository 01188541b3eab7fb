/*
 * Appends entries to one text file named by Filename, reading and rewriting the whole file on each
 * call. Once the file has reached 65536 bytes it is deleted first, so the new entry starts a fresh
 * file. Any exception, including one from an unset Filename, is swallowed, so logging never fails
 * the caller.
 */
using System;
using System.IO;

namespace ELLEVIO.Shared.Exceptions.Log
{
    public class TextFileLogger : ILogger
    {
        public string Filename { get; set; }

        public void Log(string message)
        {
            try
            {
                string logContent = null;

                if (File.Exists(Filename))
                {
                    // For example, a 70000-byte file is deleted and replaced by this entry alone,
                    // while a 60000-byte file is kept and may grow past the limit until the next
                    // call.
                    if (new FileInfo(Filename).Length >= 65536)
                    {
                        File.Delete(Filename);
                    }
                    else
                    {
                        logContent = File.ReadAllText(Filename);
                    }
                }

                if (logContent != null)
                {
                    // A newline separates the new entry from what is already in the file.
                    logContent += Environment.NewLine + message;
                }
                else
                {
                    logContent = message;
                }

                // Overwrites the file with the earlier content plus the new entry.
                File.WriteAllText(Filename, logContent);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same size limit and append steps as Log, writing the record's ToString block.
        /// </summary>
        public void LogException(BugRecord record)
        {
            try
            {
                string logContent = null;

                if (File.Exists(Filename))
                {
                    if (new FileInfo(Filename).Length >= 65536)
                    {
                        File.Delete(Filename);
                    }
                    else
                    {
                        logContent = File.ReadAllText(Filename);
                    }
                }

                if (logContent != null)
                {
                    logContent += Environment.NewLine + record.ToString();
                }
                else
                {
                    logContent = record.ToString();
                }

                File.WriteAllText(Filename, logContent);
            }
            catch (Exception)
            {
            }
        }
    }
}
