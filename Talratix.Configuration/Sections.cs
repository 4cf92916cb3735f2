/*
 * Plain serializable settings classes for the log, the shared Schedule and one section per
 * service, which Config creates and replaces wholesale when it loads the file. Each constructor
 * fills defaults, and because XmlSerializer builds every object through its parameterless
 * constructor before applying the elements it finds, an element missing from the file keeps the
 * default set here. The SruPusher and VDXEmail sections each hold their own Schedule.
 */
using System;
using Talratix.Utilities;

namespace Talratix.Configuration
{
    /// <summary>
    /// Settings of the rolling log that Talratix.Logging writes beside the configuration file.
    /// MaxFileSize is in megabytes.
    /// </summary>
    [Serializable]
    public class LoggingConfig
    {
        public LoggingConfig()
        {
            // Unless the file says otherwise, the log is talratix.log, at most 5 megabytes, with 3
            // archived copies.
            LogFileName = "talratix.log";
            MaxFileSize = 5;
            MaxArchivedFiles = 3;
        }

        /// <summary>
        /// DebugLogEnabled is not set by the constructor, so it stays false unless the file sets
        /// it.
        /// </summary>
        public bool DebugLogEnabled { get; set; }
        public string LogFileName { get; set; }
        public int MaxFileSize { get; set; }
        public int MaxArchivedFiles { get; set; }
    }

    /// <summary>
    /// When a service runs; the values go to Talratix.Utilities.Scheduler.
    /// </summary>
    [Serializable]
    public class Schedule
    {
        public Schedule()
        {
            AdvancedEnabled = true;
            Enabled = true;
            Frequency = TalratixFrequencyType.DAILY;
            Day = TalratixDayType.EVERYDAY;
            // StartDate and Time both take today at 00:00 from the moment the object is built, so
            // a schedule missing from the file starts on the day it was loaded.
            StartDate = DateTime.Today;
            Time = DateTime.Today;
            DayInterval = TalratixDayIntervalType.DAYS;
            DayIntervalValue = 1;
            Repeat = TalratixRepeatIntervalType.MINUTES;
            // By default the schedule runs daily, on every day, repeating every 15 minutes.
            RepeatValue = 15;
        }

        public bool AdvancedEnabled { get; set; }
        public bool Enabled { get; set; }
        public TalratixFrequencyType Frequency { get; set; }
        public TalratixDayType Day { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime Time { get; set; }
        public TalratixDayIntervalType DayInterval { get; set; }
        public int DayIntervalValue { get; set; }
        public TalratixRepeatIntervalType Repeat { get; set; }
        public int RepeatValue { get; set; }
    }

    [Serializable]
    public class SruPusherConfiguration
    {
        public SruPusherConfiguration()
        {
            Prefix = string.Empty;
            LocationCode = string.Empty;
            // Each section builds its own Schedule, so changing one section's schedule leaves the
            // other's alone.
            Schedule = new Schedule();
        }

        public string Prefix { get; set; }
        public string LocationCode { get; set; }
        public Schedule Schedule { get; set; }
    }

    [Serializable]
    public class VDXEmailConfiguration
    {
        public VDXEmailConfiguration()
        {
            Prefix = string.Empty;
            User = string.Empty;
            Schedule = new Schedule();
        }

        public string Prefix { get; set; }
        public string User { get; set; }
        public Schedule Schedule { get; set; }
    }

    [Serializable]
    public class DebtCollectionServiceConfiguration
    {
        public DebtCollectionServiceConfiguration()
        {
            Prefix = string.Empty;
            // QueryTimeout is 30 unless the file sets it.
            QueryTimeout = 30;
        }

        public string Prefix { get; set; }
        public int QueryTimeout { get; set; }
    }

    [Serializable]
    public class Sip2ServerConfig
    {
        public Sip2ServerConfig()
        {
            Prefix = string.Empty;
            // PortNumber 6001 and ThreadPool 5 apply unless the file sets them.
            PortNumber = 6001;
            ThreadPool = 5;
        }

        public string Prefix { get; set; }
        public int PortNumber { get; set; }
        public int ThreadPool { get; set; }
    }

    [Serializable]
    public class OPENConfiguration
    {
        public OPENConfiguration()
        {
            Prefix = string.Empty;
            User = string.Empty;
            QueryTimeout = 30;
        }

        public string Prefix { get; set; }
        public string User { get; set; }
        public int QueryTimeout { get; set; }
    }
}
