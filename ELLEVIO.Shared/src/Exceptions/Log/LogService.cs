/*
 * Sends each message or exception to every logger added with AddLogger, in the order they were
 * added. Plain messages are wrapped in a header block with date and versions. Each exception
 * becomes one BugRecord that uses the current ApplicationDBVersion, Url and CustomText, so those
 * should be set before logging. Null input is ignored without error.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using ELLEVIO.Shared.Exceptions;
using ELLEVIO.Shared.Exceptions.Handlers;

namespace ELLEVIO.Shared.Exceptions.Log
{
    public sealed class LogService : ILogService
    {
        /// <summary>
        /// Loggers are never removed; adding the same one twice makes it receive each entry twice.
        /// </summary>
        private readonly IList<ILogger> _loggers = new List<ILogger>();

        public string ApplicationName { get; private set; }
        public string ApplicationVersion { get; private set; }
        public string ApplicationDBVersion { get; set; }
        public string Url { get; set; }
        public string CustomText { get; set; }

        public LogService()
        {
            // Read once here; they are not refreshed later.
            this.ApplicationName = Application.ProductName;
            this.ApplicationVersion = Application.ProductVersion;
        }

        public void AddLogger(ILogger logger)
        {
            this._loggers.Add(logger);
        }

        public void Log(string message)
        {
            // Null is dropped silently; an empty string is still logged with the full header.
            if (message == null)
                return;

            StringBuilder messageBuilder = new StringBuilder();

            messageBuilder.AppendLine(string.Format("Data                     : {0:F}", DateTime.Now));
            messageBuilder.AppendLine("Aplicação                : " + this.ApplicationName);
            messageBuilder.AppendLine("Versão da aplicação      : " + this.ApplicationVersion);
            messageBuilder.AppendLine("Versão do banco de dados : " + this.ApplicationDBVersion);
            messageBuilder.AppendLine("Mensagem                 : " + message);
            messageBuilder.AppendLine("-".PadRight(120, '-'));

            foreach (ILogger logger in this._loggers)
            {
                // Every logger receives identical text.
                logger.Log(messageBuilder.ToString());
            }
        }

        public void LogException(Exception exception)
        {
            if (exception == null)
                return;

            // One record is shared by all loggers, so they all get the same Identifier and Date.
            BugRecord record = BugRecord.Create(exception, this.ApplicationDBVersion, this.Url, this.CustomText);

            foreach (ILogger logger in this._loggers)
            {
                logger.LogException(record);
            }
        }

        /// <summary>
        /// Writes only to the given logger; the registered loggers are skipped, and the logger need
        /// not be registered.
        /// </summary>
        public void LogException(Exception exception, ILogger logger)
        {
            if (exception == null || logger == null)
                return;

            BugRecord record = BugRecord.Create(exception, this.ApplicationDBVersion, this.Url, this.CustomText);

            logger.LogException(record);
        }
    }
}
