/*
 * Holds a backup plan's settings as public read/write properties so XmlSerializer can save and
 * load them, works out the next run time and runs the plan. Execute walks Databases in order and
 * hands each name to ExecuteDatabase. That method gets the connection details from Config, backs
 * up to one timestamped file, runs the chosen SQL Server tasks and prunes old files. Execute then
 * checks free space on the backup drive and, if any problem was collected, sends one alert mail.
 * Messages go to LogPath, or to the event log when UseEventLog is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Talratix.Configuration;
using Talratix.Utilities;

namespace OblaVik
{
    // A backup plan: where and how the databases are backed up, when, and who is told of problems.
    // Saved as XML (OblaVikPlan.cfg beside the config file).
    public class Plan
    {
        /// <summary>
        /// These initial values are what a new plan starts with, and also what a plan read from XML
        /// keeps for any element missing from the file.
        /// </summary>
        private string path = String.Empty;
        private int daysToKeep = 1;
        private int freeDiskSpace = 5;
        private bool backupLog = false;
        private bool verify = false;
        private bool integrityCheck = false;
        private bool updateStatistics = false;
        private bool shrink = false;
        private bool useEventLog = false;
        private string logPath = String.Empty;
        private OblaVikFrequency scheduleFrequency = OblaVikFrequency.Daily;
        private TalratixDay scheduleDay = TalratixDay.None;
        /// <summary>
        /// DateTime.Today is midnight, so a new plan is due at 00:00.
        /// </summary>
        private DateTime scheduleTime = DateTime.Today;
        private List<Database> databases = new List<Database>();
        private List<string> alertEmailAddresses = new List<string>();
        private string senderEmailAddress = String.Empty;
        private string smtpServer = String.Empty;
        private string smtpLogin = String.Empty;
        private string smtpPassword = String.Empty;
        private int smtpPort = 25;

        // Folder for the backup files
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        // Backup files older than this many days are deleted
        public int DaysToKeep
        {
            get { return daysToKeep; }
            set { daysToKeep = value; }
        }

        // Alert when the free space of the backup drive falls below this percentage
        public int FreeDiskSpace
        {
            get { return freeDiskSpace; }
            set { freeDiskSpace = value; }
        }

        public bool BackupLog
        {
            get { return backupLog; }
            set { backupLog = value; }
        }

        public bool Verify
        {
            get { return verify; }
            set { verify = value; }
        }

        public bool IntegrityCheck
        {
            get { return integrityCheck; }
            set { integrityCheck = value; }
        }

        public bool UpdateStatistics
        {
            get { return updateStatistics; }
            set { updateStatistics = value; }
        }

        public bool Shrink
        {
            get { return shrink; }
            set { shrink = value; }
        }

        public bool UseEventLog
        {
            get { return useEventLog; }
            set { useEventLog = value; }
        }

        // The config file path the log is written beside; empty when the event log is used
        public string LogPath
        {
            get { return logPath; }
            set { logPath = value; }
        }

        public OblaVikFrequency ScheduleFrequency
        {
            get { return scheduleFrequency; }
            set { scheduleFrequency = value; }
        }

        public TalratixDay ScheduleDay
        {
            get { return scheduleDay; }
            set { scheduleDay = value; }
        }

        // Only the time of day is used
        public DateTime ScheduleTime
        {
            get { return scheduleTime; }
            set { scheduleTime = value; }
        }

        public List<Database> Databases
        {
            get { return databases; }
            set { databases = value; }
        }

        public List<string> AlertEmailAddresses
        {
            get { return alertEmailAddresses; }
            set { alertEmailAddresses = value; }
        }

        public string SenderEmailAddress
        {
            get { return senderEmailAddress; }
            set { senderEmailAddress = value; }
        }

        public string SmtpServer
        {
            get { return smtpServer; }
            set { smtpServer = value; }
        }

        public string SmtpLogin
        {
            get { return smtpLogin; }
            set { smtpLogin = value; }
        }

        public string SmtpPassword
        {
            get { return smtpPassword; }
            set { smtpPassword = value; }
        }

        public int SmtpPort
        {
            get { return smtpPort; }
            set { smtpPort = value; }
        }

        // The plan's databases become the names given
        public void AddDatabasesToPlan(List<string> names)
        {
            // Clearing first makes this a replacement, not an append; duplicate names are kept as
            // given and each copy is backed up on every run.
            databases.Clear();
            foreach (string name in names)
            {
                databases.Add(new Database(name));
            }
        }

        // The next date and time the plan is due: daily at ScheduleTime, or weekly on ScheduleDay at ScheduleTime
        public DateTime CalculateRunDate()
        {
            // Starts from today's date at the scheduled time of day. For weekly runs, adding 7
            // before % 7 keeps the day difference between 0 and 6: with a ScheduleDay numbered 1
            // and today numbered 3, (1 - 3 + 7) % 7 = 5 days ahead.
            DateTime now = DateTime.Now;
            DateTime next = now.Date + scheduleTime.TimeOfDay;
            if (scheduleFrequency == OblaVikFrequency.Weekly && scheduleDay != TalratixDay.None)
            {
                next = next.AddDays(((int)scheduleDay - (int)now.DayOfWeek + 7) % 7);
                // A time that has already passed on the target day, including today, moves a whole
                // week on; a time equal to now counts as passed.
                if (next <= now)
                    next = next.AddDays(7);
            }
            else if (next <= now)
            {
                // Daily, or Weekly with no day chosen: a time already passed today moves to
                // tomorrow, so 02:00 checked at 09:30 gives 02:00 the next day.
                next = next.AddDays(1);
            }
            return next;
        }

        // Backs up each database of the plan and runs the chosen checks on it, deletes the backups older than
        // DaysToKeep, checks the free space left and mails an alert when anything went wrong.
        // One database failing does not stop the others. Returns false when anything went wrong.
        public bool Execute(Config config)
        {
            // An empty path makes Utils send errors to the event log and skip debug lines.
            string errorPath = useEventLog ? String.Empty : logPath;
            // One stamp serves the whole run, so every backup file written in this run carries the
            // same time in its name, name_yyyyMMddHHmmss.bak.
            string stamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            List<string> problems = new List<string>();

            foreach (Database database in databases)
            {
                // A false result has already been logged along the way, so only the problems list
                // gets an entry; a thrown exception is also logged here.
                try
                {
                    if (!ExecuteDatabase(config, database.Name, stamp, errorPath))
                        problems.Add("Backup plan failed for " + database.Name);
                }
                catch (Exception ex)
                {
                    Utils.WriteToErrorLog(errorPath, "OblaVik.Plan.Execute: " + database.Name + ": " + ex.Message);
                    problems.Add("Backup plan failed for " + database.Name + ": " + ex.Message);
                }
            }

            try
            {
                // Free space is measured on the drive of Path's full form. Example: 20 GB free of
                // 400 GB is 5.0 percent, which with the default FreeDiskSpace of 5 raises no
                // alert, while 4.9 would. A failure to read the drive is caught and counted as a
                // problem.
                DriveInfo drive = new DriveInfo(System.IO.Path.GetFullPath(path));
                double percentFree = drive.AvailableFreeSpace * 100.0 / drive.TotalSize;
                if (percentFree < freeDiskSpace)
                {
                    string message = "Free disk space for " + path + " is " + percentFree.ToString("0.0") + " percent";
                    Utils.WriteToErrorLog(errorPath, message);
                    problems.Add(message);
                }
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.Plan.Execute: free disk space: " + ex.Message);
                problems.Add("Free disk space could not be read: " + ex.Message);
            }

            // Mail goes out only when the list has entries, and all problems of the run share one
            // message.
            if (problems.Count > 0)
                SendAlert(problems, errorPath);

            return problems.Count == 0;
        }

        private bool ExecuteDatabase(Config config, string name, string stamp, string errorPath)
        {
            string server, login, password, error;
            // When no details are found for the name, the error is logged and this database ends
            // before any file is touched.
            if (!config.GetDatabaseDetails(name, out server, out login, out password, out error))
            {
                Utils.WriteToErrorLog(errorPath, "OblaVik.Plan.Execute: " + name + ": " + error);
                return false;
            }

            string backupFile = System.IO.Path.Combine(path, name + "_" + stamp + ".bak");
            Utils.WriteToDebugLog(errorPath, "Backing up " + name + " to " + backupFile);
            // A failed backup returns at once: no task runs and no old file is deleted, so the
            // earlier backups remain.
            if (!SqlServerUtils.Backup(server, login, password, name, backupFile, errorPath))
                return false;

            // Each chosen task runs even after an earlier one fails, and any single failure makes
            // the result false.
            bool result = true;
            if (verify && !SqlServerUtils.Verify(server, login, password, name, backupFile, errorPath))
                result = false;
            if (integrityCheck && !SqlServerUtils.IntegrityCheck(server, login, password, name, errorPath))
                result = false;
            if (updateStatistics && !SqlServerUtils.UpdateStatistics(server, login, password, name, errorPath))
                result = false;
            if (shrink && !SqlServerUtils.Shrink(server, login, password, name, errorPath))
                result = false;
            if (backupLog && !SqlServerUtils.BackupLogTruncate(server, login, password, name, errorPath))
                result = false;

            // Older backups are only removed once a good one is in place
            if (result)
            {
                // With DaysToKeep 1, files last written more than 24 hours before now are deleted,
                // and the file just written stays. Only files in Path whose names start with this
                // name and an underscore and end in .bak are looked at.
                DateTime oldest = DateTime.Now.AddDays(-daysToKeep);
                foreach (string file in Directory.GetFiles(path, name + "_*.bak"))
                {
                    if (File.GetLastWriteTime(file) < oldest)
                    {
                        File.Delete(file);
                        Utils.WriteToDebugLog(errorPath, "Deleted old backup " + file);
                    }
                }
            }
            return result;
        }

        private void SendAlert(List<string> problems, string errorPath)
        {
            // Without any recipient or SMTP server no mail is attempted.
            if (alertEmailAddresses.Count == 0 || String.IsNullOrEmpty(smtpServer))
                return;

            SmtpSettings settings = new SmtpSettings(smtpServer);
            settings.Login = smtpLogin;
            settings.Password = smtpPassword;
            settings.Port = smtpPort;
            // The body names the machine, then lists one problem per line.
            string body = "The Talratix backup plan on " + Environment.MachineName + " reported:" + Environment.NewLine
                + String.Join(Environment.NewLine, problems.ToArray());
            string error;
            // Recipients are joined with semicolons into one To value. A send failure is only
            // logged, so the result of Execute does not change.
            if (!new Email(settings).Send("Talratix Backup alert", String.Join(";", alertEmailAddresses.ToArray()), String.Empty, senderEmailAddress, body, out error))
                Utils.WriteToErrorLog(errorPath, "OblaVik.Plan: alert email not sent: " + error);
        }

        // The plan in the file, or null when it cannot be read
        public static Plan ReadXml(string fileName)
        {
            // Any failure, from a missing file to malformed XML, returns null instead of throwing,
            // so callers must check for null.
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Plan));
                using (StreamReader reader = new StreamReader(fileName))
                {
                    return (Plan)serializer.Deserialize(reader);
                }
            }
            catch
            {
                return null;
            }
        }

        public static void WriteXml(Plan plan, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Plan));
            // Passing false overwrites an existing file rather than appending to it.
            using (StreamWriter writer = new StreamWriter(fileName, false))
            {
                serializer.Serialize(writer, plan);
            }
        }
    }
}
