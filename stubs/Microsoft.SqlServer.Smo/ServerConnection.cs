// Stands in for Microsoft.SqlServer.Management.Common.ServerConnection (SMO ConnectionInfo): a login to a
// PostgreSQL server. The server name takes the SQL Server forms "host", "host,port", "host\instance[,port]"
// (the instance names nothing on PostgreSQL) or "host:port"; without a port PostgreSQL's 5432 is used.
// ExecuteWithResults hands its text to PostgreSQL, except SQL Server's recovery-model query on sys.databases,
// which is answered from the server: FULL unless wal_level is minimal, SIMPLE then.
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private const string MaintenanceDatabase = "postgres";

        // The query OblaVik's CheckRecovery sends, the database name a literal with its quotes doubled.
        private static readonly Regex RecoveryModelQuery = new Regex(
            @"^SELECT recovery_model_desc FROM sys\.databases where name = N'((?:[^']|'')*)'$", RegexOptions.IgnoreCase);

        private NpgsqlConnection connection;

        public ServerConnection(string serverInstance, string userName, string password)
        {
            string host = (serverInstance ?? string.Empty).Trim();
            int port = 5432;
            int sep = host.LastIndexOfAny(new[] { ',', ':' });
            if (sep >= 0)
            {
                port = int.Parse(host.Substring(sep + 1).Trim());
                host = host.Substring(0, sep);
            }
            int slash = host.IndexOf('\\');
            if (slash >= 0)
                host = host.Substring(0, slash);
            if (host.Length == 0 || host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase))
                host = "localhost";
            Host = host;
            Port = port;
            Login = userName;
            Password = password;
        }

        public string Host { get; private set; }
        public int Port { get; private set; }
        public string Login { get; private set; }
        public string Password { get; private set; }

        public bool IsOpen
        {
            get { return connection != null && connection.State == ConnectionState.Open; }
        }

        public void Connect()
        {
            if (!IsOpen)
                connection = Open(MaintenanceDatabase);
        }

        public void Disconnect()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }

        public DataSet ExecuteWithResults(string sqlCommand)
        {
            Connect();
            DataSet dataSet = new DataSet();
            Match recovery = RecoveryModelQuery.Match(sqlCommand);
            if (recovery.Success)
            {
                // One row for the database matched without case, none when the server has no such database.
                dataSet.Tables.Add(Query(null,
                    "SELECT CASE WHEN current_setting('wal_level') = 'minimal' THEN 'SIMPLE' ELSE 'FULL' END AS recovery_model_desc " +
                    "FROM pg_database WHERE lower(datname) = lower(@p0) LIMIT 1", recovery.Groups[1].Value.Replace("''", "'")));
                return dataSet;
            }
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sqlCommand, connection))
            {
                adapter.Fill(dataSet);
            }
            return dataSet;
        }

        // A new connection to one database of the server; the caller disposes it.
        internal NpgsqlConnection Open(string database)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder();
            builder.Host = Host;
            builder.Port = Port;
            builder.Username = Login;
            builder.Password = Password;
            builder.Database = database ?? MaintenanceDatabase;
            // Databases are dropped and recreated by restores, so no connection is kept in a pool.
            builder.Pooling = false;
            NpgsqlConnection conn = new NpgsqlConnection(builder.ConnectionString);
            conn.Open();
            return conn;
        }

        internal void ExecuteNonQuery(string database, string sql, params object[] values)
        {
            using (NpgsqlConnection conn = Open(database))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
            }
        }

        internal DataTable Query(string database, string sql, params object[] values)
        {
            using (NpgsqlConnection conn = Open(database))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                DataTable table = new DataTable();
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            }
        }

        // Runs one of the PostgreSQL client programs (pg_dump, pg_restore) against this server and returns its
        // exit code; what it wrote to stderr comes back in errors.
        internal int RunTool(string program, string arguments, out string errors)
        {
            ProcessStartInfo info = new ProcessStartInfo(program,
                "-h " + Quote(Host) + " -p " + Port + " -U " + Quote(Login) + " -w " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["PGPASSWORD"] = Password ?? string.Empty;
            using (Process process = Process.Start(info))
            {
                StringBuilder stderr = new StringBuilder();
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (stderr) stderr.AppendLine(e.Data); };
                process.BeginErrorReadLine();
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                lock (stderr) errors = stderr.ToString().Trim();
                return process.ExitCode;
            }
        }

        internal static string Quote(string argument)
        {
            return "\"" + (argument ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        // A quoted SQL identifier, for the statements (CREATE/DROP DATABASE, VACUUM) that take no parameters.
        internal static string Identifier(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
