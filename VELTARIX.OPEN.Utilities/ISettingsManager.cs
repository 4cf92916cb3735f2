using System;
using System.Collections.Generic;
using System.Configuration;
using log4net;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace VELTARIX.OPEN.Utilities
{
    using System;
    using log4net;

    /// <summary>
    /// Abstracts reading and writing configuration settings keyed by ConfigSettingsType;
    /// VeltarixServiceBase and VeltarixLogManager depend only on this.
    /// </summary>
    public interface ISettingsManager
    {
        /// <summary>
        /// Gets the setting value using config settings type enum.
        /// </summary>
        /// <param name="configSettingsType">The config settings type.</param>
        /// <returns>String value of config setting.</returns>
        string GetSetting(ConfigSettingsType configSettingsType);

        /// <summary>
        /// Gets the settings.
        /// </summary>
        KeyValueConfigurationCollection GetSettings();

        /// <summary>
        /// Sets the setting.
        /// </summary>
        /// <param name="configSettingsType">Type of the config settings.</param>
        /// <param name="value">The value.</param>
        bool SetSetting(ConfigSettingsType configSettingsType, string value);

        /// <summary>
        /// Sets the settings.
        /// </summary>
        /// <param name="configSettings">The settings.</param>
        bool SetSettings(List<KeyValuePair<ConfigSettingsType, string>> configSettings);
    }
}
