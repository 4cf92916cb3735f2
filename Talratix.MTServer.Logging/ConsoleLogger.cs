using Talratix.ProtocolInterface;

namespace Talratix.MTServer.Logging
{

    /// <summary>
    /// Writes logs to the console.
    /// </summary>
    public class ConsoleLogger : ILogger
    {
		// Mutex for thread safe logging.
        private static System.Threading.Mutex mutex = new System.Threading.Mutex();

        /// <summary>
        /// Writes a debug log to the standard console IO.
        /// </summary>
        /// <param name="entry">Entry to be written to the console.</param>
        public void WriteDebug(string entry)
        {
            // Holding the mutex across both writes keeps each entry and its blank separator line
            // together. The mutex is static, so every ConsoleLogger instance waits on it.
            mutex.WaitOne();
			System.Console.WriteLine(entry);
            System.Console.WriteLine();
            mutex.ReleaseMutex();
        }

        /// <summary>
        /// Writes an error log to the standard console IO.
        /// </summary>
        /// <param name="entry">Entry to be written to the console.</param>
        public void WriteError(string entry)
        {
            mutex.WaitOne();
            System.Console.WriteLine(entry);
            System.Console.WriteLine();
            mutex.ReleaseMutex();
        }
    }
}
