// Stands in for Oracle.ManagedDataAccess.Client.OracleTransaction (ODP.NET managed driver),
// wrapping an Npgsql transaction on the PostgreSQL connection.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleTransaction : DbTransaction
    {
        private OracleConnection connection;
        private NpgsqlTransaction inner;

        internal OracleTransaction(OracleConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        internal NpgsqlTransaction Inner
        {
            get { return inner; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return inner.IsolationLevel; }
        }

        public override void Commit()
        {
            inner.Commit();
            End();
        }

        public override void Rollback()
        {
            inner.Rollback();
            End();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
                End();
            }
            base.Dispose(disposing);
        }

        private void End()
        {
            if (connection != null && connection.OpenTransaction == this)
            {
                connection.OpenTransaction = null;
            }
        }
    }
}
