/*
 * Checks whether a connection string works by opening and closing a connection. It uses Oracle
 * when the string contains "CONNECT_DATA=" (matched case-sensitively) and OLE DB otherwise.
 */
using System;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data.Core
{
    public class TestDBConnection
    {
        public TestDBConnection() { }
        
        public bool TestConnection(string connectString, out string errorMessage)
        {
            errorMessage = "";
            try
            {
                if (connectString.Contains("CONNECT_DATA="))
                {
                    OracleConnection testOracle = new OracleConnection(connectString);
                    testOracle.Open();
                    testOracle.Close();
                }
                else
                {
                    System.Data.OleDb.OleDbConnection testAccess = new System.Data.OleDb.OleDbConnection(connectString);
                    testAccess.Open();
                    testAccess.Close();
                }
                return true;
            }
            catch (Exception err)
            {
                // Any failure, including a null connect string or a malformed one, returns false
                // with the exception message instead of propagating the exception.
                errorMessage = err.Message;
                return false;
            }
        }
    }
}
