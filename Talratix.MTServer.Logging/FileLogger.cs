using System;

using Talratix.ProtocolInterface;

namespace Talratix.MTServer.Logging
{

    /// <summary>
    /// Writes logs in the specified path.
    /// </summary>
    public class FileLogger : ILogger
    {
        /// <summary>
        /// Path to the log file.
        /// </summary>
        private String path;

        // Mutex for thread safe logging.
        private static System.Threading.Mutex mutex = new System.Threading.Mutex();

        /// <summary>
        /// Constructs a new FileLogger.
        /// </summary>
        /// <param name="path">The path for the log file.</param>
        public FileLogger(String path)
        {
            // Stored as given with no checks and passed on unchanged with every entry.
            this.path = path;
        }

        /// <summary>
        /// Writes a debug log using Talratix.Logging.Logger.WriteDebugLog()
        /// </summary>
        /// <param name="entry">The entry to be added to the log</param>
        public void WriteDebug(string entry)
        {
            // The mutex is static, so all FileLogger instances take turns even when they write to
            // different paths. It is separate from ConsoleLogger's, so console and file writes can
            // overlap.
            mutex.WaitOne();
            Talratix.Logging.Logger.WriteDebugLog(path, entry);
            mutex.ReleaseMutex();
        }

        /// <summary>
        /// Writes an error log using Talratix.Logging.Logger.WriteErrorLog()
        /// </summary>
        /// <param name="entry">The entry to be added to the log</param>
        public void WriteError(string entry)
        {
            mutex.WaitOne();
            Talratix.Logging.Logger.WriteErrorLog(path, entry);
            mutex.ReleaseMutex();
        }
    }
}
