/*
 * Reads and writes application settings kept in App_Data\settings.config under the parent of the
 * application base directory, creating the folder and a default file when missing. The opened
 * Configuration object is cached in VeltarixRuntimeCache with a one-day sliding expiration, so
 * every instance in the process reads and edits the same object. VeltarixChannelFactory reads its
 * BindingType and EndPointAddress through GetSetting. The setters change that shared object and
 * then write the whole file back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace VELTARIX.OPEN.Utilities
{
    public class VeltarixSettingsManager : ISettingsManager
    {
        /// <summary>
        /// Each access goes through the runtime cache; once the entry has expired, the next access
        /// reopens the file from disk.
        /// </summary>
        private Configuration _config
        {
            get
            {
                //get the cache
                Object cache = VeltarixRuntimeCache.GetCache(RuntimeCacheType.Configuration);

                //if null build the object and add it to cache
                if (cache == null)
                {
                    ExeConfigurationFileMap oFilemap = new ExeConfigurationFileMap();

                    DirectoryInfo baseDirectory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                    // The file lives one level above the base directory; e.g. a base directory of
                    // ...\site\bin\ puts it at ...\site\App_Data\settings.config.
                    DirectoryInfo parentDirectory = baseDirectory.Parent;

                    //create the App_Data folder if needed
                    if (!Directory.Exists(parentDirectory.FullName + @"\App_Data"))
                    {
                        Directory.CreateDirectory(parentDirectory.FullName + @"\App_Data");
                    }

                    oFilemap.ExeConfigFilename = parentDirectory.FullName + @"\App_Data\settings.config";

                    //write the default settings if the file does not exist
                    if (!File.Exists(oFilemap.ExeConfigFilename))
                    {
                        // The default file is written only when no file exists, with BindingType,
                        // EndPointAddress, LoggerLevel and Currency entries; an existing file is
                        // never overwritten here.
                        File.WriteAllText(oFilemap.ExeConfigFilename,
                            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><configuration><appSettings><add key=\"BindingType\" value=\"Http\" /><add key=\"EndPointAddress\" value=\"http://central-host.example:8981/CentralFrontendService/CentralFrontendService.svc\" /><add key=\"LoggerLevel\" value=\"Warn\" /><add key=\"Currency\" value=\"$\" /></appSettings></configuration>");
                    }

                    cache = ConfigurationManager.OpenMappedExeConfiguration(oFilemap, ConfigurationUserLevel.None);

                    //sliding cache for 1 day
                    VeltarixRuntimeCache.SetCache(RuntimeCacheType.Configuration, cache,
                        RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));
                }

                return (Configuration)cache;

            }
        }

        public string GetSetting(VELTARIX.OPEN.Contracts.Datacontracts.ConfigSettingsType configSettingsType)
        {
            // Settings are keyed by the enum member name, e.g. ConfigSettingsType.BindingType
            // looks up the key "BindingType".
            KeyValueConfigurationElement configElement = _config.AppSettings.Settings[configSettingsType.ToString()];

            if (configElement == null)
            {
                throw new ApplicationException("Setting (" + configSettingsType + " in " + _config.FilePath + "  not found: ");
            }
            else
            {
                return configElement.Value;
            }
        }

        public KeyValueConfigurationCollection GetSettings()
        {
            return _config.AppSettings.Settings;
        }

        /// <summary>
        /// Removing first means the key holds only the new value after Add; SetSettings uses the
        /// same remove-then-add pattern for each pair.
        /// </summary>
        public bool SetSetting(VELTARIX.OPEN.Contracts.Datacontracts.ConfigSettingsType configSettingsType, string value)
        {
            //remove the old setting
            if (_config.AppSettings != null && _config.AppSettings.Settings != null)
            {
                _config.AppSettings.Settings.Remove(configSettingsType.ToString());
            }

            //add the setting
            _config.AppSettings.Settings.Add(configSettingsType.ToString(), value);

            return Save();
        }

        public bool SetSettings(List<KeyValuePair<ConfigSettingsType, string>> configSettings)
        {
            foreach (KeyValuePair<ConfigSettingsType, string> configSetting in configSettings)
            {
                _config.AppSettings.Settings.Remove(configSetting.Key.ToString());
                _config.AppSettings.Settings.Add(configSetting.Key.ToString(), configSetting.Value);
            }

            return Save();
        }

        private bool Save()
        {
            // ConfigurationSaveMode.Full writes all properties to the file; any exception from
            // Save propagates, so true is returned only after the write succeeded.
            _config.Save(ConfigurationSaveMode.Full);
            return true;
        }
    }
}
