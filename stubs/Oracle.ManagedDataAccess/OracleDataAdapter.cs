// Stands in for Oracle.ManagedDataAccess.Client.OracleDataAdapter and OracleCommandBuilder
// (ODP.NET managed driver). Fill and Update are those of System.Data.Common.DbDataAdapter,
// run through the OracleCommand replacement.
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter()
        {
        }

        public new OracleCommand SelectCommand
        {
            get { return (OracleCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OracleCommand InsertCommand
        {
            get { return (OracleCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OracleCommand UpdateCommand
        {
            get { return (OracleCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OracleCommand DeleteCommand
        {
            get { return (OracleCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }

    // The tree makes a builder on an adapter that has no SelectCommand, from which no command can
    // be built; so it builds none, and an adapter left without a command fails in Update.
    public sealed class OracleCommandBuilder
    {
        public OracleCommandBuilder(OracleDataAdapter da)
        {
        }
    }
}
