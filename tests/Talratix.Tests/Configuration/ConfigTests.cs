/*
 * Checks the Talratix configuration object from end to end: building systems with one server per
 * database, saving to XML and loading back, cloning, building connect strings per RdbmsType,
 * looking up database details by listed name, and opening connections. Most tests build a Config
 * in memory with an empty application name and the MakeSystem helper, so they need no file. The
 * round-trip test writes a uniquely named temp file and deletes it in finally.
 * TestConnectionReachesTheTestDatabase instead loads the run configuration from the scripts folder
 * and needs the database it describes to be reachable.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Talratix.Configuration;
using Talratix.Utilities;
using Xunit;

namespace Talratix.Tests.Configuration
{
    public class ConfigTests
    {
        /// <summary>
        /// The configuration the runs use, shipped with the scripts.
        /// </summary>
        private static readonly string RunConfigPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ConfigTests).Assembly.Location), "../../../../scripts/TalratixConfig.xml"));

        /// <summary>
        /// Builds a system whose servers all share one machine, instance, port and credentials,
        /// with one server added per TalratixDatabase value. User and password are "user" and "pw"
        /// plus the prefix, so prefix AM gives userAM and pwAM, which the expected connect strings
        /// below rely on.
        /// </summary>
        private static TalratixSystem MakeSystem(string prefix, RdbmsType rdbms, string provider, string machine, string instance, int port)
        {
            TalratixSystem system = new TalratixSystem();
            system.Prefix = prefix;
            system.Description = prefix + " system";
            system.RdbmsType = rdbms;
            system.OledbProvider = provider;
            foreach (TalratixDatabase database in Enum.GetValues(typeof(TalratixDatabase)))
            {
                Server server = new Server();
                server.TalratixDatabase = database;
                server.MachineName = machine;
                server.Instance = instance;
                server.Port = port;
                server.UserName = "user" + prefix;
                server.Password = "pw" + prefix;
                system.AddServer(server);
            }
            return system;
        }

        [Fact]
        public void SavedConfigLoadsBackWithSystemsAndSections()
        {
            // A Guid in the name keeps runs from sharing a file, and the finally block removes it
            // even when an assert fails.
            string path = Path.Combine(Path.GetTempPath(), "talratix-config-" + Guid.NewGuid() + ".xml");
            Config config = new Config(string.Empty);
            config.AddSystem(MakeSystem("AM", RdbmsType.Oracle, "", "dbhost", "orcl", 1522));
            config.AddSystem(MakeSystem("XY", RdbmsType.SqlServer, "SqlServer", "sqlhost", "", 0));
            // The override is set on a single server of XY, and the load-back check expects it to
            // survive saving while the other servers keep none.
            config.GetSystem("XY").GetServer(TalratixDatabase.Cat).PrefixOverride = "ZZ";
            config.LoggingConfig.DebugLogEnabled = true;
            config.LoggingConfig.MaxFileSize = 7;
            config.SruPusherConfiguration.LocationCode = "NORTH";
            config.VDXEmailConfiguration.User = "VDXUSER";
            config.VDXEmailConfiguration.Schedule.Frequency = TalratixFrequencyType.WEEKLY;
            config.VDXEmailConfiguration.Schedule.Day = TalratixDayType.FRIDAY;
            config.VDXEmailConfiguration.Schedule.Time = new DateTime(2020, 1, 1, 14, 30, 0);
            config.VDXEmailConfiguration.Schedule.Repeat = TalratixRepeatIntervalType.HOURS;
            config.DebtCollectionServiceConfiguration.QueryTimeout = 120;
            config.Sip2ServerConfig.Prefix = "XY";
            config.Sip2ServerConfig.PortNumber = 6100;
            config.OPENConfiguration.User = "OPENUSER";
            try
            {
                config.SaveRemote(path);
                Config loaded = new Config(string.Empty);

                // LoadRemote reports success as a bool and records the file it read in ConfigPath.
                Assert.True(loaded.LoadRemote(path));
                Assert.Equal(path, loaded.ConfigPath);
                // Order is checked as well as content: systems are expected back in the order they
                // were added.
                Assert.Equal(new[] { "AM", "XY" }, loaded.Systems.ConvertAll(s => s.Prefix).ToArray());
                // MakeSystem added one server per TalratixDatabase value, and the test expects
                // four after loading.
                Assert.Equal(4, loaded.GetSystem("XY").Servers.Count);
                Assert.Equal("ZZ", loaded.GetSystem("XY").GetServer(TalratixDatabase.Cat).PrefixOverride);
                Assert.Equal(RdbmsType.SqlServer, loaded.GetSystem("XY").RdbmsType);
                Assert.True(loaded.LoggingConfig.DebugLogEnabled);
                Assert.Equal(7, loaded.LoggingConfig.MaxFileSize);
                Assert.Equal("NORTH", loaded.SruPusherConfiguration.LocationCode);
                Assert.Equal("VDXUSER", loaded.VDXEmailConfiguration.User);
                Assert.Equal(TalratixDayType.FRIDAY, loaded.VDXEmailConfiguration.Schedule.Day);
                Assert.Equal(TalratixFrequencyType.WEEKLY, loaded.VDXEmailConfiguration.Schedule.Frequency);
                Assert.Equal(new DateTime(2020, 1, 1, 14, 30, 0), loaded.VDXEmailConfiguration.Schedule.Time);
                Assert.Equal(TalratixRepeatIntervalType.HOURS, loaded.VDXEmailConfiguration.Schedule.Repeat);
                Assert.Equal(120, loaded.DebtCollectionServiceConfiguration.QueryTimeout);
                Assert.Equal(6100, loaded.Sip2ServerConfig.PortNumber);
                Assert.Equal("OPENUSER", loaded.OPENConfiguration.User);

                // The SIP2 plug-in works on a binary deep copy of the loaded configuration.
                Config copy = ObjectCopier.Clone(loaded);
                // Comparing a connect string shows that the copy keeps the servers and credentials
                // the string is built from.
                Assert.Equal(loaded.GetConnectString("AM", TalratixDatabase.Stats), copy.GetConnectString("AM", TalratixDatabase.Stats));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LoadWithoutAFileFails()
        {
            // The Guid makes sure no configuration file exists for this application name, so Load
            // must return false. ConfigPath is still set, to a file under a VELTARIX folder named
            // by the application.
            string application = "Talratix Test " + Guid.NewGuid();
            Config config = new Config(application);

            Assert.False(config.Load());
            Assert.EndsWith(@"\VELTARIX\" + application + @"\TalratixConfig.xml", config.ConfigPath);
        }

        /// <summary>
        /// Each row gives the expected string for prefix AM, host dbhost, instance orcl and port
        /// 1522 against Lib. The Oracle form puts host, port and instance into a descriptor. The
        /// SqlServer form joins host, instance and port and uses AMLIB (prefix plus database name
        /// in capitals) as catalog. The Oledb forms choose a provider from the provider name and
        /// point at AMLIB.mdb under the machine name, dropping instance and port.
        /// </summary>
        [Theory]
        [InlineData(RdbmsType.Oracle, "", "Data Source=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=dbhost)(PORT=1522))(CONNECT_DATA=(SERVICE_NAME=orcl)));User Id=userAM;Password=pwAM;")]
        [InlineData(RdbmsType.SqlServer, "SqlServer", @"Provider=SQLOLEDB;Data Source=dbhost\orcl,1522;Initial Catalog=AMLIB;User ID=userAM;Password=pwAM;")]
        [InlineData(RdbmsType.Oledb, "JetOle4", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=dbhost\AMLIB.mdb;User ID=userAM;Password=pwAM;")]
        [InlineData(RdbmsType.Oledb, "JetOle12", @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=dbhost\AMLIB.mdb;User ID=userAM;Password=pwAM;")]
        public void ConnectStringFollowsTheRdbms(RdbmsType rdbms, string provider, string expected)
        {
            Config config = new Config(string.Empty);
            config.AddSystem(MakeSystem("AM", rdbms, provider, "dbhost", "orcl", 1522));

            Assert.Equal(expected, config.GetConnectString("AM", TalratixDatabase.Lib));
            // An unknown prefix is expected to give an empty string rather than an exception.
            Assert.Equal(string.Empty, config.GetConnectString("QQ", TalratixDatabase.Lib));
        }

        [Fact]
        public void OracleDefaultsToItsPortAndTheDatabaseName()
        {
            Config config = new Config(string.Empty);
            config.AddSystem(MakeSystem("AM", RdbmsType.Oracle, "", "dbhost", "", 0));
            config.GetSystem("AM").GetServer(TalratixDatabase.Cat).PrefixOverride = "ZZ";

            // With port 0 and no instance, the Oracle string falls back to port 1521 and to a
            // service name of the server's PrefixOverride plus the database name in capitals, so
            // ZZ and Cat give ZZCAT.
            Assert.Contains("(PORT=1521))(CONNECT_DATA=(SERVICE_NAME=ZZCAT))", config.GetConnectString("AM", TalratixDatabase.Cat));
        }

        [Fact]
        public void DatabaseDetailsComeFromTheListedName()
        {
            Config config = new Config(string.Empty);
            config.AddSystem(MakeSystem("AM", RdbmsType.SqlServer, "SqlServer", "sqlhost", "INST", 0));
            string server, login, password, error;

            // The listed name is a system prefix followed by a database name, so AMStats resolves
            // to the Stats server of AM. The server comes back as machine and instance joined by a
            // backslash, with no port when the port is 0.
            Assert.True(config.GetDatabaseDetails("AMStats", out server, out login, out password, out error));
            Assert.Equal(@"sqlhost\INST", server);
            Assert.Equal("userAM", login);
            Assert.Equal("pwAM", password);
            // No system TE exists, so the call returns false and the error text names the
            // requested database.
            Assert.False(config.GetDatabaseDetails("TEStats", out server, out login, out password, out error));
            Assert.Contains("TEStats", error);
        }

        [Fact]
        public void TestConnectionReachesTheTestDatabase()
        {
            Config config = new Config(string.Empty);
            string error;

            // This passes only where the AM system's Local database described in the run
            // configuration can be reached. The error is passed as the assert message to show why
            // a connect failed.
            Assert.True(config.LoadRemote(RunConfigPath));
            Assert.True(config.TestConnection("AM", TalratixDatabase.Local, out error), error);
            // On success the error out parameter is the empty string, not null.
            Assert.Equal(string.Empty, error);
        }

        [Fact]
        public void TestConnectionFailsOnAClosedPort()
        {
            // Binding to port 0 lets the system pick a free port, and stopping the listener leaves
            // nothing listening there, so a connect to it is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Config config = new Config(string.Empty);
            config.AddSystem(MakeSystem("AM", RdbmsType.Oracle, "", "127.0.0.1", "talratix", closedPort));
            string error;

            // TestConnection must return false and fill the error with a non-empty message.
            Assert.False(config.TestConnection("AM", TalratixDatabase.Local, out error));
            Assert.NotEqual(string.Empty, error);
        }
    }
}
