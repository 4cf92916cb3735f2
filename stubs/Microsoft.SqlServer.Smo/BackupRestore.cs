// Stands in for Microsoft.SqlServer.Management.Smo.Backup, Restore, BackupDeviceItem, RelocateFile and their
// enums: a full backup is a pg_dump custom-format archive (-Fc), verifying lists the archive with
// pg_restore --list, and a restore recreates the database and loads the archive with pg_restore.
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public enum BackupActionType
    {
        Database,
        Log
    }

    public enum RestoreActionType
    {
        Database
    }

    public enum DeviceType
    {
        File
    }

    public enum BackupTruncateLogType
    {
        Truncate
    }

    public class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType)
        {
            Name = name;
            DeviceType = deviceType;
        }

        public string Name { get; private set; }
        public DeviceType DeviceType { get; private set; }
    }

    public class RelocateFile
    {
        public string LogicalFileName { get; set; }
        public string PhysicalFileName { get; set; }
    }

    public abstract class BackupRestoreBase
    {
        private readonly List<BackupDeviceItem> devices = new List<BackupDeviceItem>();

        public string Database { get; set; }

        public List<BackupDeviceItem> Devices
        {
            get { return devices; }
        }

        internal string File
        {
            get
            {
                if (devices.Count != 1)
                    throw new InvalidOperationException("One backup file is needed, " + devices.Count + " given");
                return devices[0].Name;
            }
        }

        internal static void Check(int exitCode, string program, string errors)
        {
            if (exitCode != 0)
                throw new InvalidOperationException(program + " failed (" + exitCode + "): " + errors);
        }
    }

    public class Backup : BackupRestoreBase
    {
        public BackupActionType Action { get; set; }
        public bool Incremental { get; set; }
        public BackupTruncateLogType LogTruncation { get; set; }

        public void SqlBackup(Server srv)
        {
            ServerConnection conn = srv.ConnectionContext;
            if (Action == BackupActionType.Log)
            {
                // PostgreSQL keeps one write-ahead log for the server; a checkpoint lets it recycle the log
                // written so far, which is what a log backup with truncation to NUL achieves.
                conn.ExecuteNonQuery(null, "CHECKPOINT");
                return;
            }
            if (Incremental)
                throw new NotSupportedException("pg_dump writes full backups only");
            string errors;
            int rc = conn.RunTool("pg_dump", "-Fc -f " + ServerConnection.Quote(File) + " " + ServerConnection.Quote(srv.DatabaseName(Database)), out errors);
            // pg_dump leaves the file it began when it fails; a failed SQL Server backup leaves none.
            if (rc != 0 && System.IO.File.Exists(File))
                System.IO.File.Delete(File);
            Check(rc, "pg_dump", errors);
        }
    }

    public class Restore : BackupRestoreBase
    {
        private readonly List<RelocateFile> relocateFiles = new List<RelocateFile>();

        public RestoreActionType Action { get; set; }
        public bool NoRecovery { get; set; }
        public bool ReplaceDatabase { get; set; }

        // PostgreSQL places a database's files itself; the relocations are taken and not used.
        public List<RelocateFile> RelocateFiles
        {
            get { return relocateFiles; }
        }

        public bool SqlVerify(Server srv, out string errorMessage)
        {
            int rc = srv.ConnectionContext.RunTool("pg_restore", "--list " + ServerConnection.Quote(File), out errorMessage);
            return rc == 0;
        }

        // The parts of the backup: its data (row 0) and its log (row 1), each a logical name and the file that
        // holds it. A pg_dump archive has no separate log, so both rows name the archive itself; the logical
        // name is the database the archive was dumped from.
        public DataTable ReadFileList(Server srv)
        {
            string errors;
            string list = ListArchive(srv, out errors);
            string source = Database;
            foreach (string line in list.Split('\n'))
            {
                string trimmed = line.Trim();
                if (trimmed.StartsWith(";") && trimmed.Contains("dbname:"))
                    source = trimmed.Substring(trimmed.IndexOf("dbname:") + 7).Trim();
            }
            DataTable table = new DataTable();
            table.Columns.Add("LogicalName", typeof(string));
            table.Columns.Add("PhysicalName", typeof(string));
            table.Columns.Add("Type", typeof(string));
            table.Rows.Add(source, File, "D");
            table.Rows.Add(source + "_log", File, "L");
            return table;
        }

        public void SqlRestore(Server srv)
        {
            ServerConnection conn = srv.ConnectionContext;
            string database = srv.DatabaseName(Database);
            if (ReplaceDatabase)
            {
                srv.KillAllProcesses(database);
                conn.ExecuteNonQuery(null, "DROP DATABASE IF EXISTS " + ServerConnection.Identifier(database));
            }
            if (srv.Databases[database] == null)
                conn.ExecuteNonQuery(null, "CREATE DATABASE " + ServerConnection.Identifier(database));
            string errors;
            int rc = conn.RunTool("pg_restore", "--no-owner --exit-on-error -d " + ServerConnection.Quote(database) + " " + ServerConnection.Quote(File), out errors);
            Check(rc, "pg_restore", errors);
        }

        private string ListArchive(Server srv, out string errors)
        {
            // The listing goes to stdout; RunTool keeps only stderr, so pg_restore writes the list to a file.
            string listFile = System.IO.Path.GetTempFileName();
            try
            {
                int rc = srv.ConnectionContext.RunTool("pg_restore", "--list -f " + ServerConnection.Quote(listFile) + " " + ServerConnection.Quote(File), out errors);
                Check(rc, "pg_restore", errors);
                return System.IO.File.ReadAllText(listFile);
            }
            finally
            {
                System.IO.File.Delete(listFile);
            }
        }
    }
}
