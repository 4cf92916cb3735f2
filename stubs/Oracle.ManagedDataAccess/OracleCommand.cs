// Stands in for Oracle.ManagedDataAccess.Client.OracleCommand (ODP.NET managed driver).
// Binds by position as ODP.NET does by default: the :name markers of the SQL take the
// parameters in the order they were added, whatever their names. A command run on a
// connection with an open transaction runs inside it, as in ODP.NET.
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Builds a new Npgsql command at each execution, giving the :name markers outside quotes the
    /// parameters in the order they were added. Unlike ODP.NET, no parameter value is ever written
    /// back, so Output and ReturnValue parameters keep whatever they held before.
    /// </summary>
    public sealed class OracleCommand : DbCommand
    {
        private OracleConnection connection;
        private OracleTransaction transaction;
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();

        public OracleCommand()
        {
            CommandType = CommandType.Text;
            // ODP.NET starts CommandTimeout at 0, meaning no limit, while here a new command stops
            // after 30 seconds unless it is changed.
            CommandTimeout = 30;
            UpdatedRowSource = UpdateRowSource.None;
        }

        public OracleCommand(string cmdText) : this()
        {
            CommandText = cmdText;
        }

        public OracleCommand(string cmdText, OracleConnection conn) : this(cmdText)
        {
            connection = conn;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        // LONG columns come back whole from PostgreSQL, so the fetch size has nothing to limit.
        public int InitialLONGFetchSize { get; set; }

        public new OracleConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        public new OracleTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public new OracleParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OracleConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (OracleTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        public new OracleDataReader ExecuteReader()
        {
            return (OracleDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        public override int ExecuteNonQuery()
        {
            using (NpgsqlCommand cmd = ToNpgsql())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (NpgsqlCommand cmd = ToNpgsql())
            {
                return cmd.ExecuteScalar();
            }
        }

        // The rows are read at once, so several readers may stay open on one connection as in ODP.NET.
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // The behavior argument is ignored, so CloseConnection and the other CommandBehavior
            // flags have no effect here, unlike ODP.NET.
            using (NpgsqlCommand cmd = ToNpgsql())
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                return new OracleDataReader(reader);
            }
        }

        /// <summary>
        /// Does nothing here, where ODP.NET asks the server to cancel the running statement.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OracleParameter();
        }

        private NpgsqlCommand ToNpgsql()
        {
            if (connection == null || connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("Connection must be open for this operation");
            }
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = connection.Inner;
            OracleTransaction tx = transaction ?? connection.OpenTransaction;
            if (tx != null)
            {
                cmd.Transaction = tx.Inner;
            }
            cmd.CommandTimeout = CommandTimeout;

            StringBuilder sql = new StringBuilder();
            string text = CommandText ?? string.Empty;
            int bound = 0;
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                    sql.Append(c);
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                    sql.Append(c);
                }
                else if (c == ':' && i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_'))
                {
                    while (i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_'))
                    {
                        i++;
                    }
                    if (bound >= parameters.Count)
                    {
                        // Raised as InvalidOperationException carrying the ORA text, where ODP.NET
                        // throws OracleException.
                        throw new InvalidOperationException("ORA-01008: not all variables bound");
                    }
                    OracleParameter p = parameters[bound];
                    bound++;
                    sql.Append("@p" + bound);
                    NpgsqlParameter np = new NpgsqlParameter("p" + bound, p.ProviderType);
                    np.Value = p.ProviderValue;
                    cmd.Parameters.Add(np);
                }
                else
                {
                    sql.Append(c);
                }
            }
            cmd.CommandText = sql.ToString();
            return cmd;
        }
    }
}
