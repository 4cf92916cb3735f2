using System.Collections.Generic;
using System.IO;

namespace VELTARIX.OPEN.Utilities
{
    #region Imports

    using System;
    using log4net;

    using VELTARIX.OPEN.Contracts.Datacontracts;

    #endregion

    /// <summary>
    /// This is basic class for all services.
    /// </summary>
    public class VeltarixServiceBase
    {
        /// <summary>
        /// Gets the application settings manager.
        /// </summary>
        /// <value>The settings manager.</value>
        public ISettingsManager SettingsManager
        {
            // Read on every access, so the value follows whatever the last constructed service
            // stored under the shared key; it is null once that entry slides out after a day
            // unused or the cache is cleared.
            get
            {
                var settingsManager = (ISettingsManager)VeltarixRuntimeCache.GetCache(RuntimeCacheType.SettingsManager);
                return settingsManager;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VeltarixServiceBase" /> class.
        /// </summary>
        /// <param name="settingsManager">The settings manager.</param>
        public VeltarixServiceBase(ISettingsManager settingsManager)
        {
            // Every new instance overwrites the one shared entry, so the most recently constructed
            // service's settings manager wins for all instances.
            VeltarixRuntimeCache.SetCache(RuntimeCacheType.SettingsManager, settingsManager, RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));
        }

        /// <summary>
        /// Gets log 4 net logger.
        /// </summary>
        /// <value>The log.</value>
        public static ILog Log
        {
            // Built lazily and cached for a day of inactivity; after expiry or a cache clear the
            // next access reconfigures log4net, which then returns early if the IsConfigured entry
            // is still present.
            get
            {
                var iLog = (ILog)VeltarixRuntimeCache.GetCache(RuntimeCacheType.Log);
                if (iLog != null)
                {
                    return iLog;
                }
                // Configuration reads the log level from a fresh settings manager rather than the
                // cached one.
                VeltarixLogManager.Configure(new VeltarixSettingsManager());
                iLog = LogManager.GetLogger(typeof(VeltarixServiceBase));
                iLog.Info("GetLogger, new Log4Net logger created and configured.");
                VeltarixRuntimeCache.SetCache(RuntimeCacheType.Log, iLog, RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));
                return iLog;
            }
        }

        /// <summary>
        /// Determines whether service is available to be called.
        /// </summary>
        /// <returns>True or false.</returns>
        public bool IsAvailable()
        {
            return true;
        }

        /// <summary>
        /// Sets the configuration setting.
        /// </summary>
        /// <param name="configSettings">The config settings.</param>
        public bool SetSettings(List<KeyValuePair<ConfigSettingsType, string>> configSettings)
        {
            // Errors are logged and rethrown unchanged, so callers still see the original
            // exception.
            try
            {
                return SettingsManager.SetSettings(configSettings);
            }
            catch (Exception ex)
            {
                Log.Error("SetSettings: " + ex.Message + " -- " + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Sets the SSL required value.
        /// </summary>
        /// <param name="sslRequired">if set to <c>true</c> [SSL required].</param>
        /// <returns>True or false.</returns>
        public bool SetSslRequired(bool sslRequired)
        {
            return true;
        }

        /// <summary>
        /// Gets the log file.
        /// </summary>
        /// <param name="dateYyyymmddString">The date yyyymmdd string.</param>
        /// <returns>A string containing the log file.</returns>
        public string GetLogFile(string dateYyyymmddString)
        {
            // Any failure, including a missing file for that date, yields an empty string rather
            // than an exception.
            StreamReader streamReader = null;
            var retVal = string.Empty;
            try
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                var upDir = dir.Parent;
                // Same directory the logger writes to when not configured for talratix: a sibling of
                // the application base folder.
                var directoryPath = upDir.FullName + "\\" + "VeltarixLogFiles";

                Log.Info("GetLogFile: directory name = " + directoryPath);
                
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }
                
                // The trailing separator stops a sibling folder whose name merely starts with the
                // same text from passing the prefix test.
                var baseFullPath = Path.GetFullPath(directoryPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // GetFullPath resolves ".." segments in the caller's date text before the
                // containment check.
                var filePath = Path.GetFullPath(directoryPath + "\\" + dateYyyymmddString + ".log");
                if (!filePath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                {
                    Log.Warn("GetLogFile: requested file is outside the log directory, date = " + dateYyyymmddString);
                    return retVal;
                }

                streamReader = new StreamReader(filePath);
                retVal = streamReader.ReadToEnd();
            }
            catch (Exception ex)
            {
                Log.Error("GetLogFile: " + ex.Message + " -- " + ex.StackTrace);
            }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }

            return retVal;
        }

        /// <summary>
        /// Recycles the host.
        /// </summary>
        public bool RecycleHost()
        {
            // If clearing the cache throws, the recycle is not attempted and false is returned.
            try
            {
                VeltarixRuntimeCache.ClearAllCache();
            }
            catch (Exception)
            {
                return false;
            }

            // Runs in the background so this call can return true before the host goes down.
            System.Threading.Tasks.Task.Factory.StartNew(RecycleHostInternal);

            return true;
        }
    
        /// <summary>
        /// Recycles Host internally.
        /// </summary>
        public void RecycleHostInternal()
        {
            // Brief pause gives the caller's response a moment to be sent before the recycle
            // starts.
            System.Threading.Thread.Sleep(10);

            Log.Info("RecycleHostInternal, Service being restarted, type = " + AppDomain.CurrentDomain.GetType().Name);

            try
            {
                VeltarixApplicationPoolHelper.RecycleCurrentApplicationPool();
            }
            catch (Exception ex)
            {
                Log.Error("RecycleHostInternal: " + ex.Message + " -- " + ex.StackTrace);
                // Rethrown inside a background task, so the caller that already got true never
                // sees it.
                throw;
            }
        }

        /// <summary>
        /// Recycles the windows service.
        /// </summary>
        public bool RecycleWindowsService()
        {
            // Always returns true; whether the restart succeeds is only visible in the log.
            System.Threading.Tasks.Task.Factory.StartNew(RecycleWindowsServiceInternal);

            return true;
        }

        /// <summary>
        /// Recycles Windows service internally.
        /// </summary>
        public void RecycleWindowsServiceInternal()
        {
            System.Threading.Thread.Sleep(10);

            Log.Info("RecycleWindowsServiceInternal, Service being restarted, type = " + AppDomain.CurrentDomain.GetType().Name);

            try
            {
                VeltarixApplicationPoolHelper.RestartService("VeltarixJobScheduler");
            }
            catch (Exception ex)
            {
                Log.Error("RecycleWindowsServiceInternal: " + ex.Message + " -- " + ex.StackTrace);
                throw;
            }
        }
    }
}
