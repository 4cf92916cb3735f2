using System;
using System.Collections.Generic;

namespace Talratix.Configuration
{
    /// <summary>
    /// The database server product of a system. The system editor offers Oledb and SqlServer;
    /// Oracle systems are set in the file.
    /// </summary>
    public enum RdbmsType
    {
        Oledb,
        SqlServer,
        Oracle
    }

    public enum OleDbProviders
    {
        JetOle4,
        JetOle12,
        SqlServer
    }

    /// <summary>
    /// The four databases of a system; a database is named by the system prefix (or the server's
    /// PrefixOverride) followed by this name, e.g. AMLIB.
    /// </summary>
    public enum TalratixDatabase
    {
        Lib,
        Cat,
        Local,
        Stats
    }

    /// <summary>
    /// Where one database of a system lives and the login used for it.
    /// </summary>
    [Serializable]
    public class Server
    {
        public Server()
        {
            MachineName = string.Empty;
            Instance = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;
            PrefixOverride = string.Empty;
        }

        public TalratixDatabase TalratixDatabase { get; set; }
        public string MachineName { get; set; }
        public string Instance { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string PrefixOverride { get; set; }
    }

    /// <summary>
    /// One Talratix system (e.g. AM Live, TE Test) and the servers of its databases.
    /// </summary>
    [Serializable]
    public class TalratixSystem
    {
        private List<Server> servers = new List<Server>();

        public TalratixSystem()
        {
            Prefix = string.Empty;
            Description = string.Empty;
        }

        public string Prefix { get; set; }
        public string Description { get; set; }
        public RdbmsType RdbmsType { get; set; }
        public string OledbProvider { get; set; }

        public List<Server> Servers
        {
            get { return servers; }
            set { servers = value; }
        }

        /// <summary>
        /// Returns null when the system has no server for the database.
        /// </summary>
        public Server GetServer(TalratixDatabase database)
        {
            return servers.Find(s => s.TalratixDatabase == database);
        }

        /// <summary>
        /// A server replaces the one already held for its database.
        /// </summary>
        public void AddServer(Server server)
        {
            servers.RemoveAll(s => s.TalratixDatabase == server.TalratixDatabase);
            servers.Add(server);
        }
    }
}
