/*
 * Runs SQL Server maintenance through SMO: full and log backups, restore, backup verification,
 * integrity check, shrink, statistics update, and listing of servers and databases. Each database
 * operation opens its own connection from the server name, login and password it is given, so no
 * state is shared and calls need no set order. Failures are caught and written to the log at
 * errorPath, first the outer message with a method prefix and then each inner exception indented
 * with tabs, and the method returns false. CheckLogin and CheckRecovery also put the error text in
 * their out message. Two enums define a Daily/Weekly frequency and a day of the week with a None
 * value.
 */
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace OblaVik
{
    /// <summary>
    /// No fields are kept, so every method is independent and builds a new ServerConnection that
    /// uses SQL Server authentication with the given login and password.
    /// </summary>
    public static class SqlServerUtils
    {
        // Execute the Backup command
        public static bool Backup(string serverName, string userName, string password, string database, string backupPath, string errorPath)
        {
            // Any failure in connecting, in setting up the backup or in running it ends in the
            // catch below, so the caller only sees true or false.
            try
            {
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);

                Backup bkp = new Backup();                
                bkp.Action = BackupActionType.Database;
                
                bkp.Database = database;

                // The path is opened by the SQL Server service, so it must exist and be writable
                // on the server's machine, not on the client's.
                BackupDeviceItem deviceItem = new BackupDeviceItem(backupPath, DeviceType.File);
                // Initialize is left at its default, so if the file already holds backups the new
                // backup set is appended to it rather than overwriting it.
                bkp.Devices.Add(deviceItem);

                // Perform a full backup
                bkp.Incremental = false;

                // Backup
                bkp.SqlBackup(server);                

                // True is reached only when SqlBackup returns without throwing.
                return true;
            }
            catch (Exception ex)
            {
                // SMO usually wraps the server's error in outer exceptions, so the loop walks the
                // whole InnerException chain to reach the SQL Server message itself.
                Utils.WriteToErrorLog(errorPath, "OblaVik.SqlServerUtils.Backup: " + ex.Message);
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                }
                
                return false;
            }
        }
        // Execute the Backup Log and Truncate command
        public static bool BackupLogTruncate(string serverName, string userName, string password, string database, string errorPath)
        {
            try
            {
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);

                Backup bkp = new Backup();
                // A log backup needs the database in full or bulk-logged recovery; under simple
                // recovery the server rejects it and the catch returns false. CheckRecovery can
                // test for FULL beforehand.
                bkp.Action = BackupActionType.Log;
                
                bkp.Database = database;

                // The NUL: device discards everything written to it, so the log records are marked
                // reusable but no backup file is kept.
                BackupDeviceItem deviceItem = new BackupDeviceItem("NUL:", DeviceType.File);
                bkp.Devices.Add(deviceItem);

                // Truncate the log
                bkp.LogTruncation = BackupTruncateLogType.Truncate;

                // Backup
                bkp.SqlBackup(server);                

                return true;
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.SqlServerUtils.Backup: " + ex.Message);
                while (ex.InnerException != null)
                {
                    ex =  ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                }
                
                return false;
            }
        }
        // Return the SQL Server Databases
        public static List<string> GetDatabaseList(string serverName, string userName, string password)
        {
            // The list is created before the try, so a failure part way through returns whatever
            // names were already gathered, which may be none.
            List<string> databases = new List<string>();
            try
            {
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);

                // The collection also holds the system databases such as master and tempdb, so
                // they appear in the result.
                foreach (Microsoft.SqlServer.Management.Smo.Database db in server.Databases)
                {
                    databases.Add(db.Name);
                }
            }
            catch { }

            return databases;
        }
        // Return the SQL Server Instances
        public static List<string> GetServerList()
        {
            List<string> servers = new List<string>();
            // The lookup searches the network for instances, so the result depends on what answers
            // at that moment. There is no try here, so exceptions reach the caller.
            DataTable dataTable = SmoApplication.EnumAvailableSqlServers();
            if (dataTable.Rows.Count > 0)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    // The Name column holds the machine name, followed by a backslash and the
                    // instance name for named instances.
                    servers.Add(row["Name"].ToString());
                }
            }

            return servers;
        }
        // Run Integrity Check
        public static bool IntegrityCheck(string serverName, string userName, string password, string database, string errorPath)
        {
            try
            {
                // Specify the connection type
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);

                // The indexer gives null for an unknown database name, which makes the next call
                // throw; the catch then logs it and returns false.
                var db = server.Databases[database];
                // CheckCatalog runs DBCC CHECKCATALOG and returns its messages as a string
                // collection.
                var integrity = db.CheckCatalog();
                // Only more than one message counts as a failure. With zero or one message the
                // method returns true, and with two messages both are logged and it returns false.
                if (integrity.Count > 1)
                {
                    for (int i = 0; i < integrity.Count; i++)
                    {
                        // The heading is written inside the loop, so it appears once for each
                        // message. Empty messages get the heading but no detail line.
                        Utils.WriteToErrorLog(errorPath, "Integrity Check on " + database);
                        if (!integrity[i].Equals(""))
                            Utils.WriteToErrorLog(errorPath, "\t\t\t" + integrity[i]);
                    }
                    // failed integrity
                    return false;
                }
                // passed integrity
                return true;
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.SqlServerUtils.IntegrityCheck: " + ex.Message);
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                }
                return false;
            }
        }
        // Execute the Restore command
        public static bool Restore(string serverName, string userName, string password, string database, string backupPath, string errorPath)
        {
            try
            {
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);

                // Kill any existing connections before we start restoring
                if (server.Databases[database] != null)
                {
                    // Remove all connections
                    server.KillAllProcesses(database);
                }

                BackupDeviceItem deviceItem = new BackupDeviceItem(backupPath, DeviceType.File);
                Restore rst = new Restore();
                // Recovery runs at the end, so the database can be used at once, but no further
                // log backups can be applied on top of this restore.
                rst.NoRecovery = false;
                rst.Devices.Add(deviceItem);

                rst.Action = RestoreActionType.Database;
                rst.Database = database;

                // Replace the database if a copy exists on the destination server
                rst.ReplaceDatabase = true;

                // Just in case we are restoring a database from one server to another then the attached pysical path will most likely not exist on the destination server
                // so build a new path path based on the destination servers SQL Server instance 
                // Set up relocate objects for MDF and LDF
                RelocateFile relocateMDF = new RelocateFile();
                // ReadFileList runs RESTORE FILELISTONLY on the backup file. Row 0 is used as the
                // data file and row 1 as the log file, with column 0 as the logical name and
                // column 1 as the physical path. Each call reads the backup again.
                var mdfPath = (string)rst.ReadFileList(server).Rows[0][1];
                relocateMDF.LogicalFileName = (string)rst.ReadFileList(server).Rows[0][0];
                // The new physical name takes the destination instance's data or log folder, keeps
                // the original extension and takes the target database name, so restoring a backup
                // as a new name does not collide with the files of the database it came from.
                // Example: a source path ending in Books.mdf restored as BooksTest becomes
                // BooksTest.mdf in the destination data folder.
                relocateMDF.PhysicalFileName = Path.Combine(server.Information.MasterDBPath, database + Path.GetExtension(mdfPath));

                RelocateFile relocateLDF = new RelocateFile();
                var ldfPath = (string)rst.ReadFileList(server).Rows[1][1];
                relocateLDF.LogicalFileName = (string)rst.ReadFileList(server).Rows[1][0];
                // The log file goes to the server's master log folder, using the same naming rule
                // as the data file above.
                relocateLDF.PhysicalFileName = Path.Combine(server.Information.MasterDBLogPath, database + Path.GetExtension(ldfPath));

                // Relocate on destination server
                rst.RelocateFiles.Add(relocateMDF);
                // Only these two files are moved. Any further files listed in the backup are
                // restored to the paths recorded in it.
                rst.RelocateFiles.Add(relocateLDF);

                // Restore
                rst.SqlRestore(server);
                // Stop the restore process getting in the way of other databases
                server.Databases[database].SetOnline();
               
                
                
                // If SetOnline throws after SqlRestore has finished, the method still returns
                // false even though the restore took place.
                return true;
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.SqlServerUtils.Restore: " + ex.Message);
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                }
                return false;
            }
        }
        // Execute the Shrink command
        public static bool Shrink(string serverName, string userName, string password, string database, string errorPath)
        {
            try
            {
                // Specify the connection type
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);

                // An unknown name gives null here, so Shrink throws and the method returns false.
                var DB = server.Databases[database];

                // Shrink the database        
                DB.Shrink(20, ShrinkMethod.Default);
                
                return true;
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.SqlServerUtils.Shrink: " + ex.Message);
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                }
                return false;
            }
        }
        // Test the SQL Server connection
        public static bool TestConnection(string serverName, string useName, string password, string errorPath, out string message)
        {
            // The connection is opened directly with Connect instead of through a Server object,
            // so a failure shows up here at once.
            bool connected = false;
            // The message stays empty on success and when IsOpen is false; only a thrown exception
            // fills it.
            message = string.Empty;
            try
            {
                ServerConnection sqlConn = new ServerConnection(serverName, useName, password);
                sqlConn.Connect();
                if (sqlConn.IsOpen == true)
                {
                    // sql server connection successful
                    sqlConn.Disconnect();
                    connected = true;
                }
                else
                {
                    // sql server connection unssucessful
                    connected = false;
                }

            }
            catch (Exception ex)
            {
                message = "OblaVik.SqlServerUtils.TestConnection: " + ex.Message;
                Utils.WriteToErrorLog(errorPath, message);
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                }
                connected = false;
            }
            return connected;
        }
        // Execute the Update Statistics command
        public static bool UpdateStatistics(string serverName, string userName, string password, string database, string errorPath)
        {
            try
            {
                // Specify the connection type
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);

                var DB = server.Databases[database];
                // Loop through each table in the database
                foreach (Table table in DB.Tables)
                {
                    // Update all the statistics in the table         
                    table.UpdateStatistics();
                    // An exception on any table or index stops the whole run. Tables handled
                    // before it keep their new statistics, but the method returns false.
                    foreach (Index index in table.Indexes)
                    {
                        //Index name
                        string indexname = index.Name;
                        //Create statistic object
                        Statistic stat = new Statistic(table, indexname);
                        //Update statistic
                        stat.Update();
                    }


                }
                return true;
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.SqlServerUtils.UpdateStatistics: " + ex.Message);
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                }
                return false;
            }

        }
        // Execute the Verify command
        public static bool Verify(string serverName, string userName, string password, string database, string backupPath, string errorPath)
        {
            try
            {
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);
                // The database argument is only used in the failure message; the check reads the
                // backup file at backupPath alone.
                BackupDeviceItem deviceItem = new BackupDeviceItem(backupPath, DeviceType.File);
                Restore rst = new Restore();
                rst.Devices.Add(deviceItem);                
                string message = string.Empty;
                // SqlVerify runs RESTORE VERIFYONLY and returns false, with the server's text in
                // message, when the backup cannot be read as valid.
                if(rst.SqlVerify(server, out message))
                {
                    return true;
                }
                else
                {
                    Utils.WriteToErrorLog(errorPath, "Verify failed for " + database + ": " + message);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.Verify: " + ex.Message);
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                }
                return false;
            }
        }
        // Check the login that we are using has the correct user role
        public static bool CheckLogin(string serverName, string userName, string password, string errorPath, out string message)
        {
            // The message is set only by an exception, so a login that simply lacks the roles
            // returns false with an empty message.
            message = string.Empty;
            try
            {
                // Specify the connection type
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);
                // An unknown login name gives null here and the call throws, which leads to false
                // with the error text. ListMembers returns the fixed server roles the login
                // belongs to.
                StringCollection roles = server.Logins[userName].ListMembers();
                foreach (string roleName in roles)
                {
                    Utils.WriteToDebugLog(errorPath, "OblaVik.CheckLogin: " + userName + " has " + roleName + " Server role.");
                    // The first match returns at once, so only the roles listed before it reach
                    // the debug log.
                    if (roleName.Equals("dbcreator") || roleName.Equals("sysadmin"))
                        return true;
                }
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.CheckLogin: " + ex.Message);
                message = "OblaVik.CheckLogin: " + ex.Message;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                    // Inner messages are appended with no separator between them.
                    message = message + ex.Message;
                }
            }
            return false;
        }
        // Check Recover Model is set to correct value for Backup and Restore
        public static bool CheckRecovery(string serverName, string userName, string password, string databaseName, string errorPath, out string message)
        {
            message = string.Empty;
            try
            {
                // Specify the connection type
                ServerConnection sqlConn = new ServerConnection(serverName, userName, password);
                Server server = new Server(sqlConn);
                DataSet dataset = new DataSet();
                // Doubling single quotes keeps the name inside the string literal. For example,
                // O'Brien becomes N'O''Brien', and the N prefix keeps Unicode names intact.
                string safeName = (databaseName ?? string.Empty).Replace("'", "''");
                dataset = sqlConn.ExecuteWithResults("SELECT recovery_model_desc FROM sys.databases where name = N'" + safeName + "'");
                var dt1 = dataset.Tables[0];
                // only 1 row and we can only get the first column
                var row1 = dt1.Rows[0];
                var col1 = dt1.Columns[0];
                var value = row1[col1].ToString();
                Utils.WriteToDebugLog(errorPath, "OblaVik.CheckRecovery: Recovery Model = " + value);
                // The comparison is exact, so SIMPLE and BULK_LOGGED both return false with an
                // empty message.
                if (value.Equals("FULL"))
                    return true;
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.CheckRecovery: " + ex.Message);
                message = "OblaVik.CheckRecovery: " + ex.Message;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    Utils.WriteToErrorLog(errorPath, "\t\t\t" + ex.Message);
                    message = message + ex.Message;
                }
                
            }
            return false;
        }
    }

    // Statefrequency -> Daily / Weekly
    public enum OblaVikFrequency
    {
        /// <summary>
        /// With no explicit values, Daily is 0 and Weekly is 1.
        /// </summary>
        Daily,
        Weekly
    }
    // Statystartday -> Sunday / Monday / Tuesday / Wednesday / Thursday / Friday / Saturday / None
    public enum TalratixDay
    {
        /// <summary>
        /// Sunday through Saturday take the values 0 to 6, the same numbering as System.DayOfWeek,
        /// so a cast converts between the two. None is 7, outside that range.
        /// </summary>
        Sunday,
        Monday,        
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        None
    }
}
