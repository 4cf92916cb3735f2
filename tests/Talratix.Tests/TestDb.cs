using Oracle.ManagedDataAccess.Client;

namespace Talratix.Tests
{
    /// <summary>
    /// The test database (PostgreSQL started by scripts/db.sh), reached through the Oracle client stand-in.
    /// </summary>
    public static class TestDb
    {
        public const string ConnectionString =
            "Data Source=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=127.0.0.1)(PORT=55432))(CONNECT_DATA=(SERVICE_NAME=talratix)));User Id=talratix;Password=talratix;";

        /// <summary>
        /// Runs one statement; values bind in order to its :1, :2 ... markers. Returns the rows affected.
        /// </summary>
        public static int Execute(string sql, params object[] values)
        {
            using (OracleConnection connection = new OracleConnection(ConnectionString))
            using (OracleCommand command = new OracleCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    command.Parameters.Add(new OracleParameter("p", value));
                }
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
