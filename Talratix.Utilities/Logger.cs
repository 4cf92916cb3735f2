using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Talratix.Utilities
{
    public static class Logger
    {
        /// <summary>
		/// Writes a message to the Event Log
		/// </summary>
		/// <param name="message">The message to log</param>
		/// <param name="source">The source of the entry</param>
		/// <remarks>The entry is written to the "Application" log</remarks>
		public static void WriteToEventLog(String message, String source)
        {
            // Plain messages default to information entries.
            WriteToEventLog(message, source, false);
        }

        /// <summary>
        /// Writes a message to the Event Log
        /// </summary>
        /// <param name="message">The message to log</param>
        /// <param name="source">The source of the entry</param>
        /// <param name="warning">Should the message be logged as a warning or an information log entry</param>
        /// <remarks>The entry is written to the "Application" log</remarks>
        public static void WriteToEventLog(String message, String source, Boolean warning)
        {
            String logName = "Application";

            // Creating a source needs administrative rights, and SourceExists can throw a
            // SecurityException when it cannot search every log. If the source is already
            // registered to another log, entries go there rather than to Application.
            if (!EventLog.SourceExists(source))
                EventLog.CreateEventSource(source, logName);

            if (warning)
                EventLog.WriteEntry(source, message, EventLogEntryType.Warning);
            else
                EventLog.WriteEntry(source, message, EventLogEntryType.Information);
        }

        /// <summary>
        /// Writes a message to the Event Log
        /// </summary>
        /// <param name="e">The message to log</param>
        /// <param name="source">The source of the entry</param>
        public static void WriteToEventLog(Exception e, String source)
        {
            StringBuilder error = new StringBuilder();
            BuildExceptionError(e, error, 0);
            // Exception reports are always logged as warnings.
            WriteToEventLog(error.ToString(), source, true);
        }

        /// <summary>
        /// Writes a simple message to the log file provided
        /// </summary>
        /// <param name="path">Full path to error log file</param>
        /// <param name="message">The message to write</param>
        public static void WriteErrorLog(String path, String message)
        {
            string dateTime = DateTime.Now.ToString("dd MMM yyyy hh:mm:ss");

            // Opens in append mode and creates the file if it is missing. The folder must already
            // exist.
            using (StreamWriter streamWriter = new StreamWriter(path, true))
            {
                streamWriter.WriteLine(dateTime + " --- " + message);
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Writes an exception message to the log file provided
        /// </summary>
        /// <param name="path">Full path to error log file</param>
        /// <param name="e">The exception to write</param>
        public static void WriteErrorLog(String path, Exception e)
        {
            StringBuilder error = new StringBuilder();
            BuildExceptionError(e, error, 0);
            WriteErrorLog(path, error.ToString());
        }

        
        /// <summary>
        /// Recursive function builds up an error string in a format
        /// for logging.  Nested exceptions are supported.
        /// </summary>
        /// <param name="e">The exception to log</param>
        /// <param name="error">The error stringbuilder, value will be returned containing the text to log</param>
        /// <param name="indentLevel">The number of tabs to indent each line by</param>
        private static void BuildExceptionError(Exception e, StringBuilder error, Int32 indentLevel)
        {
            if (error == null)
                error = new StringBuilder();

            String indent = String.Empty.PadRight(indentLevel, '\t');

            // The exception must not be null, or this line throws.
            error.AppendLine(indent + "Error:\t" + e.Message);
            error.AppendLine(indent + "Source:\t" + e.Source);

            // TargetSite and StackTrace are null for an exception that was created but never
            // thrown, so both get placeholders.
            if (e.TargetSite == null)
                error.AppendLine(indent + "Method:\tUnknown");
            else
                error.AppendLine(indent + "Method:\t" + e.TargetSite.Name);

            error.AppendLine();
            error.AppendLine(indent + "Stack Trace");
            error.AppendLine(indent + "----------------------------------------------------------------------------");

            if (e.StackTrace == null)
                error.AppendLine(indent + "Unavailable");
            else
                error.AppendLine(indent + e.StackTrace.Trim());

            error.AppendLine(indent + "----------------------------------------------------------------------------");

            // Each nested cause is written one tab deeper, so a chain of three exceptions ends at
            // two tabs.
            if (e.InnerException != null)
            {
                error.AppendLine();
                BuildExceptionError(e.InnerException, error, indentLevel + 1);
            }
        }
    }
}
