using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using System.Timers;

using Talratix.Configuration;

using OblaVik;

namespace LorviLix
{
    /// <summary>
    /// Loads the settings and backup plan, runs the plan when its next run time arrives, saves it,
    /// then schedules the following run.
    /// </summary>
    public class Service : ServiceBase
    {
        private const string APPNAME = "Talratix Backup";

        private const string CONFIGNAME = "\\TalratixConfig.xml";
        private const string PLANFILENAME = "\\OblaVikPlan.cfg";
        private const string LOGFILENAME = "\\LorviLix.log";

        private string planPath;
        private string errorPath;
        private Config config = null;
        private Plan plan = null;
        private System.Timers.Timer timer = null;

        private System.ComponentModel.IContainer components;

        public Service()
        {
            InitializeComponent();
            // Without this flag OnShutdown is never called when the system shuts down.
            CanShutdown = true;
            CanPauseAndContinue = true;
            CanStop = true;
        }

        /// <summary>
        /// Called when the service needs to resume.
        /// </summary>
        protected override void OnContinue()
        {
            // Resuming reloads the settings and plan from disk and builds a new timer, so a plan
            // saved while paused is used.
            InitService();
            base.OnContinue();
        }

        /// <summary>
        /// Called when the service is to pause.
        /// </summary>
        protected override void OnPause()
        {
            // Pausing only stops the timer; InitService restarts it from the saved plan.
            if (timer != null)
            {
                timer.Stop();
            }
            base.OnPause();
        }

        /// <summary>
        /// The service is stopped when the system is shutting down.
        /// </summary>
        protected override void OnShutdown()
        {
            if (timer != null)
            {
                timer.Stop();
            }
            base.OnShutdown();
        }

        /// <summary>
        /// Initialise the service and start a timer on startup.
        /// </summary>
        /// <param name="args">
        /// Parameters passed in at startup.
        /// </param>
        protected override void OnStart(string[] args)
        {
            InitService();
            base.OnStart(args);
        }

        /// <summary>
        /// Called when the service has stopped.
        /// </summary>
        protected override void OnStop()
        {
            if (timer != null)
            {
                timer.Stop();
            }
            Utils.WriteToEventLog("LorviLix stopped");
            base.OnStop();
        }

        /// <summary>
        /// Get the path to the Talratix Backup configuration data folder.
        /// </summary>
        /// <returns>Data path.</returns>
        private string GetApplicationDataPath()
        {
            return config.ConfigPath.Substring(0, config.ConfigPath.LastIndexOf("\\"));
        }

        /// <summary>
        /// Determines the next run date/time based on the backup plan and
        /// returns the number of milliseconds until that point in time.
        /// </summary>
        /// <returns>
        /// The number of milliseconds from the current date/time.
        /// </returns>
        private double GetInterval()
        {
            DateTime next = plan.CalculateRunDate();
            // Example: next run at 14:00:00 and now 13:59:30 gives 30000. A run time passed while
            // this was worked out gives zero or less, which System.Timers.Timer rejects, so at
            // least 1 is returned; a run is at most 7 days ahead, below the timer's 24.8-day limit.
            return Math.Max((next - DateTime.Now).TotalMilliseconds, 1);
        }

        /// <summary>
        /// Load the configuration and backup plan data. Start the timer for the
        /// next run date/time.
        /// </summary>
        private void InitService()
        {
            try
            {
                config = new Config(APPNAME);
                if (config.Load())
                {
                    // The plan file sits beside the config file, e.g. "C:\Data\TalratixConfig.xml"
                    // gives "C:\Data\OblaVikPlan.cfg". A path with no backslash makes
                    // Substring throw, which the catch below logs.
                    planPath = config.ConfigPath.Substring(0, config.ConfigPath.LastIndexOf("\\")) + PLANFILENAME;
                    Utils.WriteToDebugLog(errorPath, "Config loaded from " + config.ConfigPath);
                    // From here on, debug and error logs go to the config file path.
                    errorPath = config.ConfigPath;
                    plan = Plan.ReadXml(planPath);
                    if (plan != null)
                    {
                        Utils.WriteToDebugLog(errorPath, "Backup plan loaded from " + planPath);
                        Utils.WriteToDebugLog(errorPath, "Next Run date/time = " + plan.CalculateRunDate().ToString());
                        StartTimer();
                    }
                    else
                    {
                        string msg = "LorviLix could not load plan from - " + planPath;
                        // Caught below, so the failure is only logged and the service keeps
                        // running with no timer.
                        throw new Exception(msg);
                    }
                }
                else
                {
                    string msg = "LorviLix could not load configuration from - " + config.ConfigPath;
                    throw new Exception(msg);
                }
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, ex.ToString());
            }
        }

        /// <summary>
        /// Process the backup plan and start the next run date/time time.
        /// </summary>
        private void OnTimer(object source, ElapsedEventArgs e)
        {
            // The timer repeats by default, so it is stopped first to keep it from firing again
            // while the backup runs.
            timer.Stop();
            try
            {
                Utils.WriteToDebugLog(errorPath, "Backup plan Executing");
                plan.Execute(config);
                Utils.WriteToDebugLog(errorPath, "Backup plan Completed");
                // Saved after running so the plan's updated state is kept across restarts.
                Plan.WriteXml(plan, planPath);
                Utils.WriteToDebugLog(errorPath, "Next Run date/time = " + plan.CalculateRunDate().ToString());
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, ex.ToString());
            }
            StartTimer();
        }

        /// <summary>
        /// Start the timer for the next run date/time.
        /// </summary>
        private void StartTimer()
        {
            try
            {
                // The interval is worked out again on each call, so every run is scheduled from
                // the current time.
                timer = new System.Timers.Timer(GetInterval()); //Instance a Timer
                timer.Elapsed += new ElapsedEventHandler(OnTimer); //Insert the event when the Timer is triggered
                timer.Start(); //Start the timer
            }
            catch (Exception ex)
            {
                Utils.WriteToErrorLog(errorPath, "LorviLix could not start the timer: " + ex.Message);
                // Asks the service control manager to stop the service, which in turn calls
                // OnStop.
                Stop();
                return;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "LorviLix";
        }
    }
}
