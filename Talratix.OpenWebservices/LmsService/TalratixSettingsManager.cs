/*
 * Builds and holds the database connect strings, circulation parameters and catalogue parameters
 * for the OPEN web services, and serves the endpoint address, binding type and logger level
 * settings through ISettingsManager. Which members get filled depends on the constructor: the bool
 * one sets only the logger level, and the target one sets only the catalogue connect string and
 * the target id. The two ILog constructors set the connect strings and parameters, either from the
 * Talratix config or from a manager found in the runtime cache. The static fields are shared by
 * all instances, so the cached target row and the logger level follow whichever constructor ran
 * last. Setting changes go through UpdateTarget, which writes the OPEN_TARGET row for the current
 * group.
 */
using log4net;
using System;
using System.ServiceModel;
using Talratix.Business;
using Talratix.Cataloguing;
using Talratix.Circulation.Parameters;
using Talratix.Configuration;
using Talratix.Data.Core;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Utilities;
using System.Collections.Generic;
using System.Configuration;

namespace Talratix.OpenWebservices.LmsService
{
    public class TalratixSettingsManager : ISettingsManager
    {
        /// <summary>
        /// UserLogin is used to query permissions the user have, used to override circplib cookie
        /// </summary>
        private readonly string _userLogin;

        /// <summary>
        /// The dbPrefix identifies/prefixes the database name that's used in DB config.
        /// </summary>
        private readonly string _dbPrefix;

        /// <summary>
        /// Holds the manager taken from the runtime cache by the ILog constructor. When it is set,
        /// its parameters are reused instead of being reloaded.
        /// </summary>
        private TalratixSettingsManager settingsManager;
        /// <summary>
        /// Static, so a value written by one instance's target constructor is what every instance's
        /// _openTarget getter uses.
        /// </summary>
        private static string _catConnectionString;
        private static int _openTargetId;
        /// <summary>
        /// Only the bool constructor sets this. Otherwise it keeps the enum's default or the value
        /// an earlier instance left.
        /// </summary>
        private static LoggerLevel loggerLevel;
        private static OpenTarget _openTargetInternal;

        /// <summary>
        /// _openTarget acts as a internal cache
        /// </summary>
        private static OpenTarget _openTarget
        {
            get
            {
                // Loads the row on first use with the shared connect string and target id, and
                // keeps it until the target id changes or UpdateTarget clears it. A missing row
                // throws instead of caching null, so each later read tries the database again.
                if (_openTargetInternal == null)
                {
                    OpenTarget openTarget = new OpenTarget {ConnectionString = _catConnectionString};

                    if (openTarget.GetTarget(_openTargetId))
                    {
                        _openTargetInternal = openTarget;
                    }
                    else
                    {
                        throw new ApplicationException("Setting not found in database table OPEN_TARGET for targetId=" + _openTargetId);
                    }
                }
                return _openTargetInternal;
            }
        }

        /// <summary>
        /// Set only by the ILog constructor, from CircParams.LoginLocation; the other constructors
        /// leave it empty.
        /// </summary>
        private string _locationCode = string.Empty;
        private readonly Config _dbConfig = new Config();

        /// <summary>
        /// Catalogue Params.
        /// </summary>
        public CatalogueParameters CatalogueParameters { get; set; }

        /// <summary>
        /// The circ params
        /// </summary>
        public CircParams CircParams { get; set; }

        /// <summary>
        /// DB config the connect strings are taken from.
        /// </summary>
        public Config DbConfig { get; set; }

        /// <summary>
        /// Connect string of the local database.
        /// </summary>
        public string ConnectionStringLocal { get; set; }

        /// <summary>
        /// Connect string of the catalogue database.
        /// </summary>
        public string ConnectionStringCat { get; set; }

        /// <summary>
        /// Connect string of the library database.
        /// </summary>
        public string ConnectionStringLib { get; set; }

        /// <summary>
        /// Connect string of the statistics database.
        /// </summary>
        public string ConnectionStringStats { get; set; }

        /// <summary>
        /// Used for console application
        /// </summary>
        /// <param name="debug"></param>
        public TalratixSettingsManager(bool debug)
        {
            if (debug)
            {
                loggerLevel = LoggerLevel.Debug;
            }
            else
            {
                loggerLevel = LoggerLevel.Service;
            }
        }

        /// <summary>
        /// Used for API Settings
        /// </summary>
        /// <param name="targetId"></param>
        /// <param name="catConnectionString"></param>
        public TalratixSettingsManager(int targetId, string catConnectionString)
        {
            _catConnectionString = catConnectionString;
            ConnectionStringCat = catConnectionString;
            // A different target id drops the cached row and the OpenTargetSettings cache entry,
            // so the next read loads the new target. The same id keeps both.
            if (_openTargetId != targetId)
            {
                _openTargetInternal = null;
                VeltarixRuntimeCache.RemoveCache(RuntimeCacheType.OpenTargetSettings);
            }
            _openTargetId = targetId;
        }

        /// <summary>
        /// Contructor used when service starts up with log file
        /// </summary>
        /// <param name="log"></param>
        public TalratixSettingsManager(ILog log)
        {
            // Reuses a manager stored under TalratixSettingsManager in the runtime cache when one
            // exists. Otherwise everything is loaded from the config file and the database.
            settingsManager = (TalratixSettingsManager) VeltarixRuntimeCache.GetCache(RuntimeCacheType.TalratixSettingsManager);

            if (settingsManager == null)
            {
                log.Info("Reload Circ parameters");

                // LoadTalratixConfig throws if the config file fails to load or the local database
                // cannot be reached, so nothing below runs on a bad config.
                DbConfig = LoadTalratixConfig(log);
                // The field _dbConfig is read here, not DbConfig; LoadTalratixConfig returns that
                // same object, so both name the same config.
                _userLogin = _dbConfig.OPENConfiguration.User;
                _dbPrefix = _dbConfig.OPENConfiguration.Prefix;
                // The four connect strings must be set before CreateCirculationParameters runs,
                // because it passes them into the new CircParams.
                ConnectionStringLocal = _dbConfig.GetConnectString(_dbPrefix, TalratixDatabase.Local);
                ConnectionStringLib = _dbConfig.GetConnectString(_dbPrefix, TalratixDatabase.Lib);
                ConnectionStringCat = _dbConfig.GetConnectString(_dbPrefix, TalratixDatabase.Cat);
                ConnectionStringStats = _dbConfig.GetConnectString(_dbPrefix, TalratixDatabase.Stats);
                CircParams = CreateCirculationParameters(log);

                // Read only after CircParams exists, because the login location comes from it and
                // CatalogueParameters needs it.
                _locationCode = CircParams.LoginLocation;
                CatalogueParameters = new CatalogueParameters(ConnectionStringLib, ConnectionStringLocal, _locationCode);
            }
            else
            {
                log.Info("Use Circ parameters from cache");
                // On this path _dbPrefix stays null. The connect strings and user login are copied
                // from the cached CircParams rather than read from the config.
                CircParams = settingsManager.CircParams;
                DbConfig = CircParams.TalratixConfig;
                _userLogin = CircParams.UserLogin;

                _locationCode = CircParams.LoginLocation;
                ConnectionStringLocal = CircParams.ConnectStringLOCAL;
                ConnectionStringLib = CircParams.ConnectStringLIB;
                ConnectionStringCat = CircParams.ConnectStringCAT;
                ConnectionStringStats = CircParams.ConnectStringSTATS;
                CatalogueParameters = settingsManager.CatalogueParameters;
            }
        }

        /// <summary>
        /// New talratix configuration object to get db connection strings and circParams talratix settings
        /// </summary>
        /// <param name="log">log4net logger</param>
        /// <param name="talratixConfig"></param>
        public TalratixSettingsManager(ILog log, Config talratixConfig)
        {
            DbConfig = talratixConfig;
            _userLogin = DbConfig.OPENConfiguration.User;
            _dbPrefix = DbConfig.OPENConfiguration.Prefix;
            ConnectionStringLocal = DbConfig.GetConnectString(_dbPrefix, TalratixDatabase.Local);
            ConnectionStringLib = DbConfig.GetConnectString(_dbPrefix, TalratixDatabase.Lib);
            ConnectionStringCat = DbConfig.GetConnectString(_dbPrefix, TalratixDatabase.Cat);
            ConnectionStringStats = DbConfig.GetConnectString(_dbPrefix, TalratixDatabase.Stats);
            // _locationCode still holds its initial empty string here, so CatalogueParameters is
            // built with an empty location.
            CatalogueParameters = new CatalogueParameters(ConnectionStringLib, ConnectionStringLocal, _locationCode);
            CircParams = new CircParams(CircParams.ParameterType.OPEN, ConnectionStringLib, ConnectionStringLocal, ConnectionStringStats, ConnectionStringCat, DbConfig);
            // LoadGroupSecurity runs after LoadUserParams, and GetGroup later reads the resulting
            // CircParams.GroupSecurity.
            CircParams.LoadUserParams(_userLogin);
            CircParams.LoadGroupSecurity();
        }

        public string GetSetting(ConfigSettingsType configSettingsType)
        {
            // Binding type and endpoint address come from the cached OPEN_TARGET row, which may
            // query the database or throw ApplicationException on first use. The logger level
            // comes from the static field, and any other setting type throws
            // NotImplementedException.
            if (configSettingsType == ConfigSettingsType.BindingType)
            {
                return _openTarget.BindingType;
            }
            if (configSettingsType == ConfigSettingsType.EndPointAddress)
            {
                return _openTarget.URL;
            }
            if (configSettingsType == ConfigSettingsType.LoggerLevel)
            {
                return loggerLevel.ToString();
            }
            throw new NotImplementedException();
        }

        public KeyValueConfigurationCollection GetSettings()
        {
            KeyValueConfigurationCollection settings = new KeyValueConfigurationCollection();
            // Returns the same three values as GetSetting, keyed by their enum names.
            KeyValueConfigurationElement element = new KeyValueConfigurationElement(ConfigSettingsType.BindingType.ToString(), _openTarget.BindingType);
            settings.Add(element);
            element = new KeyValueConfigurationElement(ConfigSettingsType.EndPointAddress.ToString(), _openTarget.URL);
            settings.Add(element);
            element = new KeyValueConfigurationElement(ConfigSettingsType.LoggerLevel.ToString(), loggerLevel.ToString());
            settings.Add(element);

            return settings;
        }

        public bool SetSetting(ConfigSettingsType configSettingsType, string value)
        {
            string savedEndPointAddress = string.Empty;
            string savedBindingType = string.Empty;

            try
            {
                // Only a binding type or an endpoint address is kept, and the other value passed
                // to UpdateTarget stays string.Empty. Any other setting type still calls
                // UpdateTarget, with both values empty.
                if (configSettingsType == ConfigSettingsType.BindingType)
                {
                    savedBindingType = value;
                }
                if (configSettingsType == ConfigSettingsType.EndPointAddress)
                {
                    savedEndPointAddress = value;
                }

                UpdateTarget(savedEndPointAddress, savedBindingType);

                return true;
            }
            catch
            {
                throw;
            }
        }

        public bool SetSettings(List<KeyValuePair<ConfigSettingsType, string>> configSettings)
        {
            string savedEndPointAddress = string.Empty;
            string savedBindingType = string.Empty;

            // A later pair overwrites an earlier one with the same key. Keys other than binding
            // type and endpoint address are ignored.
            foreach (KeyValuePair<ConfigSettingsType,string> pair in configSettings)
            {
                if (pair.Key == ConfigSettingsType.BindingType)
                {
                    savedBindingType = pair.Value;
                }
                if (pair.Key == ConfigSettingsType.EndPointAddress)
                {
                    savedEndPointAddress = pair.Value;
                }
            }
            UpdateTarget(savedEndPointAddress, savedBindingType);
            return true;
        }

        private void UpdateTarget(string endPointAddress, string bindingType)
        {
            try
            {
                OpenTarget o = new OpenTarget();
                // Writes through ConnectionStringCat, which only the target constructor and the
                // ILog constructors set.
                o.ConnectionString = ConnectionStringCat;
                o.SetTarget(GetGroup(), endPointAddress, bindingType);
                // Clearing the cached row makes the next _openTarget read load the updated values
                // from the database.
                _openTargetInternal = null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// An instance built for a target id has no circulation parameters and returns the group of
        /// its target. An empty group is returned when group restrictions are off or the user is in
        /// a super group.
        /// </summary>
        private string GetGroup()
        {
            string group = string.Empty;
            if (CircParams == null)
            {
                group = _openTarget.LibraryGroupCode;
            }
            else if (CircParams.GroupRestrictions && !CircParams.GroupSecurity.IsSuperGroup)
            {
                group = CircParams.GroupSecurity.LibGroup;
            }
            return group;
        }

        private Config LoadTalratixConfig(ILog log)
        {
            // A failed load is logged and thrown with the App_Data folder under the application
            // base directory, which is where the config file is expected.
            if (!_dbConfig.Load())
            {
                log.Error(
                    "db config failed to load, file needs to be at the following file location: " + AppDomain.CurrentDomain.BaseDirectory +
                    @"App_Data\");
                throw new Exception(
                    "db config failed to load, file needs to be at the following file location: " + AppDomain.CurrentDomain.BaseDirectory +
                    @"App_Data\");
            }

            string dbPrefix = _dbConfig.OPENConfiguration.Prefix;

            try
            {
                string errorMessageText;
                // Only the local database is tested. Any exception in this block, including a
                // failed test, ends up logged and thrown as a FaultException carrying its message.
                if (!_dbConfig.TestConnection(dbPrefix, TalratixDatabase.Local, out errorMessageText))
                {
                    log.Error(
                        "Connection to database failed, please check your Talratix.config file in the app_data folder of the backend service. Error message: " +
                        errorMessageText);
                    throw new FaultException(
                        "Connection to database failed, please check your Talratix.config file in the app_data folder of the backend service. Error message: " +
                        errorMessageText);
                }
            }
            catch (Exception exception)
            {
                log.Error(
                    "Connection to database failed, please check your Talratix.config file in the app_data folder of the backend service. Error message: " + exception.Message);
                throw new FaultException(
                    "Connection to database failed, please check your Talratix.config file in the app_data folder of the backend service. Error message: " + exception.Message);
            }
            return _dbConfig;
        }

        /// <summary>
        /// Creates CircParam specifically for catalogue services.
        /// </summary>
        /// <param name="log">Used for write log to text file if exception is logged</param>
        /// <returns>CircParams object with settings populated</returns>
        private CircParams CreateCirculationParameters(ILog log)
        {
            try
            {
                // Built from the connect strings and _dbConfig that the ILog constructor set, then
                // loaded for the configured user login. Any failure is logged and rethrown as a
                // plain Exception with the same message.
                CircParams circParams = new CircParams(CircParams.ParameterType.OPEN, ConnectionStringLib, ConnectionStringLocal, ConnectionStringStats, ConnectionStringCat, _dbConfig);
                circParams.Load(_userLogin);

                return circParams;
            }
            catch (Exception exception)
            {
                log.Error("Circulation parameters failed to load, exception message is: " + exception.Message, exception);
                throw new Exception("Circulation parameters failed to load, exception message is: " + exception.Message);
            }
        }
    }
}
