/*
 * Checks the logger's size-based rollover. Each test writes a configuration with a 1 MB limit and
 * three archives into a fresh temp folder, fills talratix.log just past the limit, logs through
 * the configuration path, and then inspects the folder. Logger keeps its configuration in static
 * state, so MakeConfig clears its private configLoaded flag before each test.
 */
using System;
using System.IO;
using System.Reflection;
using Talratix.Configuration;
using Talratix.Logging;
using Xunit;

namespace Talratix.Tests.Configuration
{
    public class LoggerTests
    {
        /// <summary>
        /// Writes a configuration (1 MB logs, 3 archives, no debug lines) into a new folder and
        /// returns its path, the form the programs pass to the logger. The logger keeps the first
        /// configuration it loads, so it is made to load this one.
        /// </summary>
        private static string MakeConfig(string directory)
        {
            Directory.CreateDirectory(directory);
            Config config = new Config(string.Empty);
            config.LoggingConfig.MaxFileSize = 1;
            config.LoggingConfig.MaxArchivedFiles = 3;
            string path = directory + @"\" + Config.DefaultConfigFileName;
            config.SaveRemote(path);
            // Reflection resets the private static flag so that the next write reloads from this
            // path. Without it, the logger would keep the limits from whichever configuration it
            // loaded first.
            typeof(Logger).GetField("configLoaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            return path;
        }

        [Fact]
        public void LogRollsOverPastItsSizeLimit()
        {
            string directory = Path.Combine(Path.GetTempPath(), "talratix-log-" + Guid.NewGuid());
            try
            {
                string path = MakeConfig(directory);
                // 1,000,001 bytes is one byte past 1,000,000, which the test relies on being over
                // the 1 MB limit.
                File.WriteAllBytes(Path.Combine(directory, "talratix.log"), new byte[1000001]);

                // Debug logging is off in this configuration, so this write neither appends nor
                // rolls the log, and the unchanged length shows both.
                Logger.WriteDebugLog(path, "not written");
                Assert.Equal(1000001, new FileInfo(Path.Combine(directory, "talratix.log")).Length);
                Logger.WriteErrorLog(path, "after the limit");

                // The pattern matches archives named talratix plus a digit string starting with 2
                // and leaves talratix.log out. Finding exactly one full-size archive shows the old
                // log was moved aside intact.
                string[] archives = Directory.GetFiles(directory, "talratix2*.log");
                Assert.Single(archives);
                Assert.Equal(1000001, new FileInfo(archives[0]).Length);
                // The fresh log holds only the new entry, which ends with " --- Error : " and the
                // message.
                Assert.EndsWith(" --- Error : after the limit", File.ReadAllText(Path.Combine(directory, "talratix.log")).TrimEnd());
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void RollingAtTheArchiveLimitRemovesTheOldest()
        {
            string directory = Path.Combine(Path.GetTempPath(), "talratix-log-" + Guid.NewGuid());
            try
            {
                string path = MakeConfig(directory);
                for (int year = 2001; year <= 2003; year++)
                {
                    string archive = Path.Combine(directory, "talratix" + year + "0101000000.log");
                    File.WriteAllText(archive, "old");
                    // The last write times follow the same order as the names, so the first
                    // archive is the oldest either way. The test therefore does not show which of
                    // the two the logger sorts by.
                    File.SetLastWriteTime(archive, new DateTime(year, 1, 1));
                }
                File.WriteAllBytes(Path.Combine(directory, "talratix.log"), new byte[1000001]);

                Logger.WriteErrorLog(path, "after the limit");

                Assert.False(File.Exists(Path.Combine(directory, "talratix20010101000000.log")));
                // Rolling adds a fourth archive, and with MaxArchivedFiles at 3 the oldest one
                // must go.
                Assert.Equal(3, Directory.GetFiles(directory, "talratix2*.log").Length);
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }
    }
}
