using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Talratix.Data.Core;

namespace Talratix.Configuration
{
    /// <summary>
    /// The TalratixConfig.xml file: the Talratix systems with their database servers, the logging
    /// settings and one section per service.
    /// </summary>
    /// <remarks>
    /// Load reads CommonApplicationData\VELTARIX\&lt;application name&gt;\TalratixConfig.xml, the
    /// folder DalroVex opens with "-a &lt;application name&gt; -p TalratixConfig.xml". Without an
    /// application name it reads App_Data\TalratixConfig.xml under the application's base folder.
    /// </remarks>
    [Serializable]
    [XmlRoot("TalratixConfig")]
    public class Config
    {
        public const string DefaultConfigFileName = "TalratixConfig.xml";

        private string configPath;

        public Config() : this(string.Empty)
        {
        }

        public Config(string applicationName)
        {
            if (string.IsNullOrEmpty(applicationName))
            {
                configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"App_Data\" + DefaultConfigFileName);
            }
            else
            {
                configPath = string.Format(@"{0}\VELTARIX\{1}\{2}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), applicationName, DefaultConfigFileName);
            }

            Systems = new List<TalratixSystem>();
            LoggingConfig = new LoggingConfig();
            SruPusherConfiguration = new SruPusherConfiguration();
            VDXEmailConfiguration = new VDXEmailConfiguration();
            DebtCollectionServiceConfiguration = new DebtCollectionServiceConfiguration();
            Sip2ServerConfig = new Sip2ServerConfig();
            OPENConfiguration = new OPENConfiguration();
        }

        /// <summary>
        /// The file Load reads, or the file last loaded or saved.
        /// </summary>
        [XmlIgnore]
        public string ConfigPath
        {
            get { return configPath; }
        }

        public List<TalratixSystem> Systems { get; set; }
        public LoggingConfig LoggingConfig { get; set; }
        public SruPusherConfiguration SruPusherConfiguration { get; set; }
        public VDXEmailConfiguration VDXEmailConfiguration { get; set; }
        public DebtCollectionServiceConfiguration DebtCollectionServiceConfiguration { get; set; }
        public Sip2ServerConfig Sip2ServerConfig { get; set; }
        public OPENConfiguration OPENConfiguration { get; set; }

        public bool Load()
        {
            return LoadRemote(configPath);
        }

        /// <summary>
        /// Returns false when the file does not exist; a file that is not a configuration throws.
        /// </summary>
        public bool LoadRemote(string path)
        {
            configPath = path;
            if (!File.Exists(path))
            {
                return false;
            }

            Config loaded;
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            using (StreamReader reader = new StreamReader(path))
            {
                loaded = (Config)serializer.Deserialize(reader);
            }

            Systems = loaded.Systems;
            LoggingConfig = loaded.LoggingConfig;
            SruPusherConfiguration = loaded.SruPusherConfiguration;
            VDXEmailConfiguration = loaded.VDXEmailConfiguration;
            DebtCollectionServiceConfiguration = loaded.DebtCollectionServiceConfiguration;
            Sip2ServerConfig = loaded.Sip2ServerConfig;
            OPENConfiguration = loaded.OPENConfiguration;
            return true;
        }

        public void SaveRemote(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                serializer.Serialize(writer, this);
            }
            configPath = path;
        }

        /// <summary>
        /// A system replaces the one already held under its prefix.
        /// </summary>
        public void AddSystem(TalratixSystem system)
        {
            Systems.RemoveAll(s => string.Equals(s.Prefix, system.Prefix));
            Systems.Add(system);
        }

        /// <summary>
        /// Returns null when no system has the prefix.
        /// </summary>
        public TalratixSystem GetSystem(string prefix)
        {
            return Systems.Find(s => string.Equals(s.Prefix, prefix));
        }

        /// <summary>
        /// Builds the connection string of one database of a system, or returns an empty string
        /// when the system or its server for that database is not defined. Oracle systems get a
        /// TNS descriptor (Instance is the service name, port 1521 unless set); the others get an
        /// OLE DB string for the system's provider.
        /// </summary>
        public string GetConnectString(string prefix, TalratixDatabase database)
        {
            TalratixSystem system = GetSystem(prefix);
            if (system == null)
            {
                return string.Empty;
            }
            Server server = system.GetServer(database);
            if (server == null)
            {
                return string.Empty;
            }

            string databaseName = (string.IsNullOrEmpty(server.PrefixOverride) ? prefix : server.PrefixOverride) + database.ToString().ToUpper();

            if (system.RdbmsType == RdbmsType.Oracle)
            {
                return string.Format("Data Source=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA=(SERVICE_NAME={2})));User Id={3};Password={4};",
                    server.MachineName, server.Port > 0 ? server.Port : 1521,
                    string.IsNullOrEmpty(server.Instance) ? databaseName : server.Instance,
                    server.UserName, server.Password);
            }

            if (system.RdbmsType == RdbmsType.SqlServer || OleDbProviders.SqlServer.ToString().Equals(system.OledbProvider))
            {
                return string.Format("Provider=SQLOLEDB;Data Source={0};Initial Catalog={1};User ID={2};Password={3};",
                    GetServerName(server), databaseName, server.UserName, server.Password);
            }

            // Jet and ACE open an Access file named after the database in the MachineName folder.
            string provider = OleDbProviders.JetOle12.ToString().Equals(system.OledbProvider) ? "Microsoft.ACE.OLEDB.12.0" : "Microsoft.Jet.OLEDB.4.0";
            string connectString = string.Format(@"Provider={0};Data Source={1}\{2}.mdb;", provider, server.MachineName, databaseName);
            if (!string.IsNullOrEmpty(server.UserName))
            {
                connectString += string.Format("User ID={0};Password={1};", server.UserName, server.Password);
            }
            return connectString;
        }

        /// <summary>
        /// Finds a database by the name the backup plan lists it under (system prefix followed by
        /// the database, case ignored) and gives its server name (machine[\instance][,port]) and login.
        /// </summary>
        public bool GetDatabaseDetails(string databaseName, out string server, out string login, out string password, out string error)
        {
            server = string.Empty;
            login = string.Empty;
            password = string.Empty;
            error = string.Empty;

            foreach (TalratixSystem system in Systems)
            {
                foreach (Server s in system.Servers)
                {
                    if (string.Equals(system.Prefix + s.TalratixDatabase, databaseName, StringComparison.OrdinalIgnoreCase))
                    {
                        server = GetServerName(s);
                        login = s.UserName;
                        password = s.Password;
                        return true;
                    }
                }
            }

            error = "Database " + databaseName + " is not defined in " + configPath;
            return false;
        }

        /// <summary>
        /// Opens and closes a connection to one database of a system.
        /// </summary>
        public bool TestConnection(string prefix, TalratixDatabase database, out string errorMessage)
        {
            return new TestDBConnection().TestConnection(GetConnectString(prefix, database), out errorMessage);
        }

        private static string GetServerName(Server server)
        {
            string name = server.MachineName;
            if (!string.IsNullOrEmpty(server.Instance))
            {
                name += @"\" + server.Instance;
            }
            if (server.Port > 0)
            {
                name += "," + server.Port;
            }
            return name;
        }
    }
}
