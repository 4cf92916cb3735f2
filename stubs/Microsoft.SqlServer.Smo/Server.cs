// Stands in for Microsoft.SqlServer.Management.Smo.Server, SmoApplication and RoleTypes: a PostgreSQL server
// reached through a ServerConnection.
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public enum RoleTypes
    {
        SecurityAdmin
    }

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

        // The server roles the login holds, under their SQL Server names: superuser is sysadmin, CREATEDB is
        // dbcreator, CREATEROLE is securityadmin.
        public StringCollection EnumMembers(RoleTypes roleType)
        {
            StringCollection roles = new StringCollection();
            DataTable table = ConnectionContext.Query(null,
                "SELECT rolsuper, rolcreatedb, rolcreaterole FROM pg_roles WHERE rolname = current_user");
            foreach (DataRow row in table.Rows)
            {
                if ((bool)row[0]) roles.Add("sysadmin");
                if ((bool)row[1]) roles.Add("dbcreator");
                if ((bool)row[2]) roles.Add("securityadmin");
            }
            return roles;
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
