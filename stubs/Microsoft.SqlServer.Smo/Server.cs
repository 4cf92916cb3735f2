// Stands in for Microsoft.SqlServer.Management.Smo.Server, Login, Information and SmoApplication: a PostgreSQL server
// reached through a ServerConnection.
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; private set; }

        // The databases that take connections, read from pg_database each time.
        public DatabaseCollection Databases
        {
            get { return new DatabaseCollection(this); }
        }

        // Ends every other session on the database.
        public void KillAllProcesses(string databaseName)
        {
            ConnectionContext.ExecuteNonQuery(null,
                "SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = @p0 AND pid <> pg_backend_pid()",
                DatabaseName(databaseName));
        }

        // SQL Server matches database names without regard to case (AMLib is AMLIB); this gives the PostgreSQL
        // database so matched, or the name itself when there is none.
        internal string DatabaseName(string name)
        {
            DataTable table = ConnectionContext.Query(null,
                "SELECT datname FROM pg_database WHERE lower(datname) = lower(@p0) ORDER BY datname = @p0 DESC LIMIT 1", name);
            return table.Rows.Count > 0 ? (string)table.Rows[0][0] : name;
        }

        // The logins of the server, one per PostgreSQL role that may log in.
        public LoginCollection Logins
        {
            get { return new LoginCollection(this); }
        }

        // The server's settings; the data and log folders are both the PostgreSQL data folder, empty for a
        // login that may not read it (restores leave file placement to PostgreSQL).
        public Information Information
        {
            get { return new Information(this); }
        }
    }

    public class LoginCollection
    {
        private readonly Server server;

        internal LoginCollection(Server server)
        {
            this.server = server;
        }

        public Login this[string name]
        {
            get { return new Login(server, name); }
        }
    }

    public class Login
    {
        private readonly Server server;
        private readonly string name;

        internal Login(Server server, string name)
        {
            this.server = server;
            this.name = name;
        }

        // The server roles the login holds, under their SQL Server names: superuser is sysadmin, CREATEDB is
        // dbcreator, CREATEROLE is securityadmin.
        public StringCollection ListMembers()
        {
            StringCollection roles = new StringCollection();
            DataTable table = server.ConnectionContext.Query(null,
                "SELECT rolsuper, rolcreatedb, rolcreaterole FROM pg_roles WHERE rolname = @p0", name);
            foreach (DataRow row in table.Rows)
            {
                if ((bool)row[0]) roles.Add("sysadmin");
                if ((bool)row[1]) roles.Add("dbcreator");
                if ((bool)row[2]) roles.Add("securityadmin");
            }
            return roles;
        }
    }

    public class Information
    {
        private readonly Server server;

        internal Information(Server server)
        {
            this.server = server;
        }

        public string MasterDBPath
        {
            get
            {
                DataTable table = server.ConnectionContext.Query(null, "SELECT setting FROM pg_settings WHERE name = 'data_directory'");
                return table.Rows.Count > 0 ? (string)table.Rows[0][0] : string.Empty;
            }
        }

        public string MasterDBLogPath
        {
            get { return MasterDBPath; }
        }
    }

    public static class SmoApplication
    {
        // PostgreSQL servers do not answer a broadcast; the servers found are those with a socket in the usual
        // socket folders of this machine, named "localhost,port".
        public static DataTable EnumAvailableSqlServers()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            foreach (string folder in new[] { "/var/run/postgresql", "/tmp" })
            {
                if (!Directory.Exists(folder))
                    continue;
                foreach (string socket in Directory.GetFiles(folder, ".s.PGSQL.*"))
                {
                    string port = Path.GetExtension(socket).TrimStart('.');
                    if (port != "lock")
                        table.Rows.Add("localhost," + port);
                }
            }
            return table;
        }
    }
}
