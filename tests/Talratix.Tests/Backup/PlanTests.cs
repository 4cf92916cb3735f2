/*
 * Checks the OblaVik backup Plan: saving and reading its XML file, working out the next run time
 * for daily and weekly schedules, running backups against the test database server, and the
 * RensaVik plan form. xUnit builds a new instance for each test, so each test gets its own empty
 * temporary folder, made in the constructor and deleted with everything in it by Dispose.
 * BackupPlan writes a default config file into that folder for the plan to log beside, and
 * BackupConfig recreates the database bklib before describing system BK, which points at it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OblaVik;
using Talratix.Configuration;
using Xunit;

namespace Talratix.Tests.Backup
{
    public class PlanTests : IDisposable
    {
        /// <summary>
        /// The GUID keeps each test's folder apart, so tests running in parallel, or files left
        /// from earlier runs, never share backups or logs.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "talratix-backup-" + Guid.NewGuid());

        public PlanTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SavedPlanReadsBack()
        {
            Plan plan = new Plan();
            plan.Path = folder;
            plan.DaysToKeep = 7;
            plan.Verify = true;
            plan.ScheduleFrequency = OblaVikFrequency.Weekly;
            plan.ScheduleDay = TalratixDay.Friday;
            plan.ScheduleTime = new DateTime(2020, 1, 1, 2, 30, 0);
            plan.AddDatabasesToPlan(new List<string> { "AMLib", "AMCat" });
            plan.AlertEmailAddresses.Add("ops@example.org");
            string file = Path.Combine(folder, "OblaVikPlan.cfg");

            Plan.WriteXml(plan, file);
            Plan read = Plan.ReadXml(file);

            Assert.Equal(folder, read.Path);
            Assert.Equal(7, read.DaysToKeep);
            Assert.True(read.Verify);
            Assert.Equal(TalratixDay.Friday, read.ScheduleDay);
            Assert.Equal(plan.ScheduleTime, read.ScheduleTime);
            Assert.Equal(new[] { "AMLib", "AMCat" }, read.Databases.Select(d => d.Name));
            Assert.Equal(new[] { "ops@example.org" }, read.AlertEmailAddresses);
            // Reading a path with no file gives null instead of throwing.
            Assert.Null(Plan.ReadXml(Path.Combine(folder, "missing.cfg")));
        }

        [Fact]
        public void DailyPlanRunsAtItsNextTime()
        {
            Plan plan = new Plan();
            // No frequency is set, so this takes a new Plan's default to be daily. A time one
            // minute ago has already passed today, so the run is the same time tomorrow: at 10:00
            // with a 09:59 schedule, it runs tomorrow at 09:59.
            DateTime passed = DateTime.Now.AddMinutes(-1);
            plan.ScheduleTime = passed;
            Assert.Equal(passed.AddDays(1), plan.CalculateRunDate());

            DateTime coming = DateTime.Now.AddMinutes(5);
            plan.ScheduleTime = coming;
            // Five minutes ahead is still to come today, so the schedule time itself is the run
            // time.
            Assert.Equal(coming, plan.CalculateRunDate());
        }

        [Fact]
        public void WeeklyPlanRunsOnItsNextDay()
        {
            Plan plan = new Plan();
            plan.ScheduleFrequency = OblaVikFrequency.Weekly;
            DateTime passed = DateTime.Now.AddMinutes(-1);
            // The cast relies on TalratixDay numbering its days as DayOfWeek does.
            plan.ScheduleDay = (TalratixDay)passed.DayOfWeek;
            plan.ScheduleTime = passed;
            // Today's weekday with its time just passed means waiting a full week.
            Assert.Equal(passed.AddDays(7), plan.CalculateRunDate());

            DateTime coming = DateTime.Now.AddDays(3);
            plan.ScheduleDay = (TalratixDay)coming.DayOfWeek;
            plan.ScheduleTime = coming;
            // Three days ahead falls on the scheduled weekday before its time, so that moment is
            // returned as it is.
            Assert.Equal(coming, plan.CalculateRunDate());
        }

        [Fact]
        public void ExecuteBacksUpVerifiesAndDropsOldBackups()
        {
            Plan plan = BackupPlan("BKLib");
            plan.Verify = true;
            plan.DaysToKeep = 2;
            // Both names carry dates in 2000, so only the write times set by OldBackup tell them
            // apart: three days old is past DaysToKeep 2 and must be deleted, while one day old
            // stays.
            string old = OldBackup("BKLib_20000101000000.bak", 3);
            string kept = OldBackup("BKLib_20000102000000.bak", 1);

            Assert.True(plan.Execute(BackupConfig()));

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(kept));
            // Single also proves that Execute made exactly one new BKLib backup.
            string made = Directory.GetFiles(folder, "BKLib_*.bak").Single(f => f != kept);
            // The first five bytes must read PGDMP, the signature pg_dump writes at the start of a
            // custom-format archive.
            Assert.Equal("PGDMP", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(made), 0, 5));
        }

        [Fact]
        public void RecoveryCheckReadsTheServersModel()
        {
            string logPath = BackupPlan().LogPath;
            string server, login, password, message;
            // Takes the server, login and password that the config gives database BKLib; the
            // message from this call is overwritten below.
            BackupConfig().GetDatabaseDetails("BKLib", out server, out login, out password, out message);

            Assert.True(SqlServerUtils.CheckRecovery(server, login, password, "BKLib", logPath, out message));
            Assert.Equal(string.Empty, message);
        }

        [Fact]
        public void ExecuteWithTruncateCompletes()
        {
            Plan plan = BackupPlan("BKLib");
            plan.BackupLog = true;

            Assert.True(plan.Execute(BackupConfig()));
        }

        [Fact]
        public void MissingDatabaseIsLoggedAndTheNextOneBackedUp()
        {
            // BKStats comes first and has no database on the server, so the false result must not
            // stop BKLib being backed up after it.
            Plan plan = BackupPlan("BKStats", "BKLib");

            Assert.False(plan.Execute(BackupConfig()));

            Assert.Single(Directory.GetFiles(folder, "BKLib_*.bak"));
            Assert.Empty(Directory.GetFiles(folder, "BKStats_*.bak"));
            // The log's file name is not fixed here, so every log in the folder is read and
            // joined.
            string log = string.Concat(Directory.GetFiles(folder, "*.log").Select(File.ReadAllText));
            Assert.Contains("OblaVik.SqlServerUtils.Backup: ", log);
            Assert.Contains("\"BKStats\"", log);
        }

        [Fact]
        public void PlanFormSavesLogBackupsOffAsStored()
        {
            Plan plan = BackupPlan("BKLib");
            plan.FreeDiskSpace = 5;
            using (RensaVik.FormPlan form = new RensaVik.FormPlan(plan, BackupConfig(), plan.LogPath))
            {
                // Show is needed because Button.PerformClick does nothing for a button that cannot
                // be selected, as is the case on a form that is not shown.
                form.Show();
                ((System.Windows.Forms.Button)form.Controls.Find("buttonOK", true)[0]).PerformClick();

                // The plan's BackupLog was never set, so it is expected to stay false after OK
                // saves the form.
                Assert.False(form.AppPlan.BackupLog);
            }
        }

        // A plan backing up into the test folder and logging beside a config file there (the path
        // holds a backslash, as the programs' config paths do).
        private Plan BackupPlan(params string[] databases)
        {
            string configPath = folder + @"\" + Config.DefaultConfigFileName;
            new Config().SaveRemote(configPath);
            // Clears the Logger's private static configLoaded flag through reflection, so whatever
            // an earlier test left loaded does not carry over to this config path.
            typeof(Talratix.Logging.Logger).GetField("configLoaded", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
            Plan plan = new Plan();
            plan.Path = folder;
            plan.LogPath = configPath;
            plan.FreeDiskSpace = 0;
            plan.AddDatabasesToPlan(databases.ToList());
            return plan;
        }

        // System BK is a SQL Server system on the test server: BKLib is the database bklib, BKStats
        // names a database the server does not have.
        private static Config BackupConfig()
        {
            // Dropping and recreating bklib gives each test an empty database; only bklib is made,
            // which leaves BKStats missing.
            TestDb.Execute("DROP DATABASE IF EXISTS bklib");
            TestDb.Execute("CREATE DATABASE bklib");
            TalratixSystem system = new TalratixSystem();
            system.Prefix = "BK";
            system.RdbmsType = RdbmsType.SqlServer;
            foreach (TalratixDatabase database in new[] { TalratixDatabase.Lib, TalratixDatabase.Stats })
            {
                Server server = new Server();
                server.TalratixDatabase = database;
                server.MachineName = "127.0.0.1";
                server.Port = 55432;
                server.UserName = "talratix";
                server.Password = "talratix";
                system.AddServer(server);
            }
            Config config = new Config();
            config.AddSystem(system);
            return config;
        }

        private string OldBackup(string name, int days)
        {
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, string.Empty);
            // Backdating the write time is what makes the file count as that many days old.
            File.SetLastWriteTime(file, DateTime.Now.AddDays(-days));
            return file;
        }
    }
}
