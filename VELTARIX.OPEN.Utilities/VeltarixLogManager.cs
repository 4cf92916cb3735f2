/*
 * Sets up log4net with a single rolling file appender, choosing the log folder, a level read from
 * settings and the line layout. Configure and ConfigureForTalratix differ only in how the folder
 * is picked, and both run through ConfigureCommon. Whether setup has already happened is kept as a
 * bool in VeltarixRuntimeCache under IsConfigured, so a repeat call returns early while that entry
 * exists.
 */
using System;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace VELTARIX.OPEN.Utilities
{
        using System;
        using System.IO;
        using System.Runtime.CompilerServices;

        /// <summary>
        /// This class is an abstraction for Log 4 NET logger management.
        /// </summary>
        public class VeltarixLogManager
        {
            /// <summary>
            /// Gets a value indicating whether this instance is configured.
            /// </summary>
            /// <value>True or false.</value>
            private static bool GetIsConfigured()
            {
                var isConfigured = VeltarixRuntimeCache.GetCache(RuntimeCacheType.IsConfigured);
                // An absent entry is seeded as false, so the first call, or a call after the entry
                // has left the cache, reports that setup has not happened.
                if (isConfigured == null)
                {
                    isConfigured = false;
                    VeltarixRuntimeCache.SetCache(RuntimeCacheType.IsConfigured, isConfigured, RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));
                }

                return (bool)isConfigured;
            }

            /// <summary>
            /// Configures the Log 4 NET. Called once and only once via GET property.
            /// </summary>
            private static void ConfigureCommon(ISettingsManager settingsManager, bool talratix, string path)
            {
                if (GetIsConfigured())
                {
                    return;
                }

                var hierarchy = (log4net.Repository.Hierarchy.Hierarchy)LogManager.GetRepository();
                // Existing root appenders are removed first, so that a repeated setup, for example
                // after the IsConfigured entry is gone, does not write each line twice.
                hierarchy.Root.RemoveAllAppenders();

                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

                var directoryName = string.Empty;
                // Talratix uses the given path, or LogFiles under the base directory when path is
                // empty, and path must not be null here. Otherwise the folder is VeltarixLogFiles
                // beside the base directory, so base C:\svc\bin gives C:\svc\VeltarixLogFiles.
                if (talratix)
                {
                    if (path.Equals(string.Empty))
                    {
                        directoryName = dir.FullName + "\\" + "LogFiles";
                    }
                    else
                    {
                        directoryName = path;
                    }
                }
                else
                {
                    var upDir = dir.Parent;
                    directoryName = upDir.FullName + "\\" + "VeltarixLogFiles";
                }

                if (!Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }

                // Combining with an empty string returns the first argument, so File is the folder
                // itself ending in separators. With StaticLogFileName false, log4net appends the
                // DatePattern, which names files with eight date digits plus .log, the same names
                // GetLogFile reads.
                var staticLogFileName = Path.Combine(directoryName + "\\\\", "");

                var appender = new RollingFileAppender
                {
                    Name = "RollingFileAppender",
                    File = staticLogFileName,
                    StaticLogFileName = false,
                    AppendToFile = true,
                    RollingStyle = RollingFileAppender.RollingMode.Composite,
                    MaxSizeRollBackups = 10,
                    MaximumFileSize = "100MB",
                    DatePattern = "yyyyMMdd'.log'",
                    Encoding = System.Text.Encoding.UTF8
                };

                // INFO is the fallback. A null, empty or unrecognised LoggerLevel setting, or a
                // failing settings manager, throws inside the try and is swallowed, which leaves
                // INFO in place. Parsing ignores case, so "debug" selects DEBUG.
                var logLevel = LoggerLevel.INFO;
                try
                {
                    logLevel = (LoggerLevel)Enum.Parse(typeof(LoggerLevel), settingsManager.GetSetting(ConfigSettingsType.LoggerLevel), true);
                }
                catch (Exception ex)
                {
                    // Do nothing.
                }
           
                
                switch (logLevel)
                {
                    case LoggerLevel.DEBUG:
                        appender.Threshold = log4net.Core.Level.Debug;
                        hierarchy.Root.Level = log4net.Core.Level.Debug;
                        break;

                    case LoggerLevel.ERROR:
                        appender.Threshold = log4net.Core.Level.Error;
                        hierarchy.Root.Level = log4net.Core.Level.Error;
                        break;

                    case LoggerLevel.FATAL:
                        appender.Threshold = log4net.Core.Level.Fatal;
                        hierarchy.Root.Level = log4net.Core.Level.Fatal;
                        break;

                    case LoggerLevel.INFO:
                        appender.Threshold = log4net.Core.Level.Info;
                        hierarchy.Root.Level = log4net.Core.Level.Info;
                        break;

                    case LoggerLevel.WARN:
                        appender.Threshold = log4net.Core.Level.Warn;
                        hierarchy.Root.Level = log4net.Core.Level.Warn;
                        break;
                }
				
                 // MinimalLock holds the file open only during each write, so other readers can
                 // open it between writes.
                 appender.LockingModel = new FileAppender.MinimalLock();

                var layout = new PatternLayout
                {
                    ConversionPattern = "%date [%thread] %-5level %logger - %message %newline"
                };

                appender.Layout = layout;
                // log4net applies options only on ActivateOptions, so both calls come after every
                // property is set and before the appender is attached to the root logger.
                layout.ActivateOptions();

                appender.ActivateOptions();
                BasicConfigurator.Configure(appender);

                // The flag is set last, so an exception earlier, such as a failed folder creation,
                // leaves it false and the next call tries again.
                VeltarixRuntimeCache.SetCache(RuntimeCacheType.IsConfigured, true, RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));
            }

            public static void Configure(ISettingsManager settingsManager)
            {
                ConfigureCommon(settingsManager, false, string.Empty);
            }

            public static void ConfigureForTalratix(ISettingsManager settingsManager, string path)
            {
                ConfigureCommon(settingsManager, true, path);
            }
            
        
    }
}
