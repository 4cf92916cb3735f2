// Stands in for Oracle.ManagedDataAccess.Client.OracleConnection (ODP.NET managed driver).
// Reads HOST, PORT and SERVICE_NAME from the (DESCRIPTION=...) data source and User Id/Password,
// and opens a PostgreSQL connection through Npgsql in their place.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnection : DbConnection
    {
        private string connectionString;
        private NpgsqlConnection inner;

        public OracleConnection()
        {
        }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        // The transaction begun on this connection and not yet ended; commands enlist in it.
        internal OracleTransaction OpenTransaction { get; set; }

        internal NpgsqlConnection Inner
        {
            get { return inner; }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                inner = new NpgsqlConnection(ToNpgsql(value));
            }
        }

        public override string Database
        {
            get { return inner.Database; }
        }

        public override string DataSource
        {
            // Gives only the host, where ODP.NET returns the whole Data Source value.
            get { return inner.Host; }
        }

        public override string ServerVersion
        {
            // The version string is the PostgreSQL server's, not an Oracle release.
            get { return inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        public override void Open()
        {
            inner.Open();
        }

        public override void Close()
        {
            OpenTransaction = null;
            if (inner != null)
            {
                inner.Close();
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            inner.ChangeDatabase(databaseName);
        }

        public new OracleTransaction BeginTransaction()
        {
            return (OracleTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            OpenTransaction = new OracleTransaction(this, inner.BeginTransaction(isolationLevel));
            return OpenTransaction;
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OracleCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && inner != null)
            {
                OpenTransaction = null;
                inner.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string ToNpgsql(string oracle)
        {
            NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder();
            b.Host = Find(oracle, @"\(\s*HOST\s*=\s*([^)\s]+)", "127.0.0.1");
            b.Port = int.Parse(Find(oracle, @"\(\s*PORT\s*=\s*(\d+)", "1521"));
            b.Database = Find(oracle, @"\(\s*(?:SERVICE_NAME|SID)\s*=\s*([^)\s]+)", null);
            b.Username = Find(oracle, @"(?:^|;)\s*User\s*Id\s*=\s*([^;]*)", null);
            b.Password = Find(oracle, @"(?:^|;)\s*Password\s*=\s*([^;]*)", null);
            return b.ConnectionString;
        }

        private static string Find(string s, string pattern, string fallback)
        {
            Match m = Regex.Match(s ?? string.Empty, pattern, RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : fallback;
        }
    }
}
