/*
 * Takes a snapshot of an exception together with application and environment details. Create fills
 * the snapshot, and ToString writes it as a fixed block of labelled lines. When a database
 * exception sits anywhere in the chain, Create records that exception's fields instead of the
 * outer exception's. Identifier hashes only the fault's text fields, so the same fault yields the
 * same identifier whatever its date, URL or custom text.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ELLEVIO.Shared.Exceptions;
using ELLEVIO.Shared.Exceptions.Handlers;

namespace ELLEVIO.Shared.Exceptions.Log
{
    public class BugRecord
    {
        /// <summary>
        /// Hash set by Create from message, source, stack trace, target site and inner exception
        /// text.
        /// </summary>
        public string Identifier { get; set; }
        /// <summary>
        /// Private setters mean only Create fills the application name and version, from
        /// Application.ProductName and ProductVersion.
        /// </summary>
        public string ApplicationName { get; private set; }
        public string ApplicationVersion { get; private set; }
        public string ApplicationDBVersion { get; set; }
        public DateTime Date { get; set; }
        public string OperationalSystem { get; set; }
        public string Culture { get; set; }
        public string Message { get; set; }
        public string Source { get; set; }
        public string TargetSite { get; set; }
        public string StackTrace { get; set; }
        public string InnerExceptionInfo { get; set; }
        public bool IsDatabaseError { get; set; }
        /// <summary>
        /// Kept as text: empty for non-database errors, otherwise the handler's number, for example
        /// "1062".
        /// </summary>
        public string ErrorNumber { get; set; }
        public string Url { get; set; }
        public string CustomText { get; set; }

        public override string ToString()
        {
            StringBuilder message = new StringBuilder();

            // The "F" format is the current culture's full date and long time pattern.
            message.AppendLine(string.Format("Data                 : {0:F}", Date));
            message.AppendLine("Id (hash)            : " + Identifier);
            message.AppendLine("Aplicação            : " + ApplicationName);
            message.AppendLine("Versão da aplicação  : " + ApplicationVersion);
            message.AppendLine("Versão banco de dados: " + ApplicationDBVersion);
            message.AppendLine("S.O.                 : " + OperationalSystem);
            message.AppendLine("Cultura              : " + Culture);
            message.AppendLine("Mensagem             : " + Message);
            message.AppendLine("Origem               : " + Source);
            message.AppendLine("Destino              : " + TargetSite);
            message.AppendLine("Pilha de chamadas    : " + StackTrace);
            message.AppendLine("Exceção interna      : " + InnerExceptionInfo);
            message.AppendLine(string.Format("Erro de BD           : {0}", IsDatabaseError));
            message.AppendLine("Número do erro       : " + ErrorNumber);
            message.AppendLine("Url                  : " + Url);
            message.AppendLine("Mensagem especial    : " + CustomText);
            // A 120-dash rule ends each record so records appended to one file stay apart.
            message.AppendLine("-".PadRight(120, '-'));

            return message.ToString();
        }

        /// <summary>
        /// The exception must be non-null: CreateHandler throws ArgumentNullException otherwise.
        /// The URL and custom text default to empty strings.
        /// </summary>
        public static BugRecord Create(Exception exception, string applicatonDBVersion, string url = "", string customText = "")
        {
            BugRecord record = new BugRecord();

            record.ApplicationName = Application.ProductName;
            record.ApplicationVersion = Application.ProductVersion;
            record.ApplicationDBVersion = applicatonDBVersion;
            // Local time of record creation, not of the original throw.
            record.Date = DateTime.Now;
            record.OperationalSystem = Environment.OSVersion.VersionString;
            record.Culture = CultureInfo.CurrentCulture.Name;

            IDatabaseExceptionHandler exceptionHandler = DBExceptionHandlerSingleton.CreateHandler(exception);

            // For a wrapped database error the outer exception's message and stack are not
            // recorded at all. InnerExceptionInfo then shows the database exception's own inner
            // exception.
            if (exceptionHandler.IsDatabaseException)
            {
                record.Message = exceptionHandler.DbException.Message;
                record.Source = exceptionHandler.DbException.Source;
                record.StackTrace = exceptionHandler.DbException.StackTrace;
                // TargetSite can be null, for example for an exception that was never thrown;
                // empty text is stored instead.
                record.TargetSite = exceptionHandler.DbException.TargetSite != null ? exceptionHandler.DbException.TargetSite.ToString() : string.Empty;
                record.InnerExceptionInfo = exceptionHandler.DbException.InnerException != null ? exceptionHandler.DbException.InnerException.ToString() : string.Empty;
                record.IsDatabaseError = true;
                record.ErrorNumber = exceptionHandler.ErrorNumber.ToString();
            }
            else
            {
                record.Message = exception.Message;
                record.Source = exception.Source;
                record.StackTrace = exception.StackTrace;
                record.TargetSite = exception.TargetSite != null ? exception.TargetSite.ToString() : string.Empty;
                record.InnerExceptionInfo = exception.InnerException != null ? exception.InnerException.ToString() : string.Empty;
                record.IsDatabaseError = false;
                record.ErrorNumber = string.Empty;
            }

            record.Url = url;
            record.CustomText = customText;
            // Fields are joined without separators, and null fields add nothing. Date, versions,
            // URL and custom text are left out, so repeats of one fault share an Identifier.
            record.Identifier = (record.Message + record.Source + record.StackTrace + record.TargetSite + record.InnerExceptionInfo).ToSHA1String();

            return record;
        }
    }
}
