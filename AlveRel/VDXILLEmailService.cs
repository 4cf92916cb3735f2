/*
 * Runs email polling on a schedule, either as a Windows service or from the console through
 * StartService and StopService. StartService reads the -l switch, builds a Scheduler from the
 * loaded Config and subscribes OnTimerElapsed when the schedule is enabled. Each elapse calls
 * ProcessEmails. It pauses the timer, loads application settings once, and hands each valid
 * location's mailbox to VDXEmailToILL. The timer restarts in a finally block. Config, scheduler
 * and vdxEmailtoILL are shared fields, and LoadScheduleSettings must run before
 * LoadApplicationSettings because the latter reads config.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text;
using System.ServiceProcess;
using System.ComponentModel;
using System.Collections.Generic;

using Talratix.Data;
using Talratix.Utilities;
using Talratix.VDXILLEmail;
using Talratix.Configuration;
using Talratix.Business;

namespace AlveRel
{
	public class VDXILLEmailService : ServiceBase
	{
		/// <summary>
		/// Serves both as the service name and as the source passed to Logger.WriteToEventLog.
		/// </summary>
		private const string SERVICE_NAME = "AlveRel";
		private const string ERRORLOGNAME = "\\TalratixVDXILLEmail.log";

    /// <summary>
    /// Compared with the library's TALRATIX_VERSION parameter, so a library at 5.2 is rejected
    /// while 5.3 or higher passes.
    /// </summary>
    private const decimal MIN_TALRATIX_VERSION = 5.3M;

    /// <summary>
    /// Created only by LoadScheduleSettings after the config loads, but the pause, continue and
    /// stop handlers all use it.
    /// </summary>
    private Scheduler scheduler;
    private string logFile;
    /// <summary>
    /// Set from the -l switch on each start. When false, WriteToLog writes nothing and caught
    /// exceptions go to the event log instead.
    /// </summary>
    private bool logging;

		private VDXEmailToILL vdxEmailtoILL;

    private Config config;
    
    private string userName;
    private string prefix;
    private string locationCode;
    /// <summary>
    /// Set only after every step of LoadApplicationSettings succeeds, so a failed run repeats the
    /// database lookups on the next elapse.
    /// </summary>
    private bool loadedApplicationSettings;

    private IContainer components;

		public VDXILLEmailService()
		{
			this.InitializeComponent();

			ServiceName = SERVICE_NAME;
			// ServiceBase writes its own entries to the Application log.
			EventLog.Log = "Application";

			// These Flags set whether or not to handle that specific
			//  type of event. Set to true if you need it, false otherwise.
			CanHandlePowerEvent = true;
			CanHandleSessionChangeEvent = true;
			CanPauseAndContinue = true;
			CanShutdown = true;
			CanStop = true;

      logging = false;
      // The log sits beside the executing assembly and is also handed to VDXEmailToILL.
      logFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AlveRel.log";

      loadedApplicationSettings = false;
		}

		protected override void OnStart(string[] args)
		{
			base.OnStart(args);
			// Forwards the service start parameters, so -l can be given when the service is
			// started.
			StartService(args);
		}

		protected override void OnStop()
		{
			base.OnStop();
			StopService();
		}

		protected override void OnContinue()
		{
			base.OnContinue();

			try
			{
        // Resumes the existing timer without reloading the config.
        scheduler.Start();
			}
			catch (Exception ex)
			{
        // A caught exception goes to the file log only when -l was given, and to the event log
        // otherwise; every handler here follows this rule.
        if (logging)
        {
          WriteToLog(ex.ToString());
        }
        else
        {
          Logger.WriteToEventLog(ex.ToString(), SERVICE_NAME, true);
        }
			}
		}

		protected override void OnPause()
		{
			base.OnPause();

			try
			{
				scheduler.Stop();
			}
			catch (Exception ex)
			{
        if (logging)
        {
          WriteToLog(ex.ToString());
        }
        else
        {
          Logger.WriteToEventLog(ex.ToString(), SERVICE_NAME);
        }
			}
		}

		protected override void OnShutdown()
		{
      base.OnShutdown();

      StopService();
		}

    public void StartService()
    {
      // Program.Main uses this overload, so a console run has no -l switch and no file logging.
      StartService(new string[] { });
    }

		public void StartService(string[] args)
		{
      CommandLineParser parser = new CommandLineParser(args);

      // Must come before the first WriteToLog, which checks this flag.
      logging = parser.SwitchExists("-l");

      WriteToLog("Starting service...");

			try
			{
        LoadScheduleSettings();

        // The handler is attached only when the schedule is enabled, so a disabled schedule leaves
        // the service running but never processing mail. A fresh Scheduler is built on each start,
        // so handlers do not pile up.
        if (scheduler.Enabled)
        {
          scheduler.Elapsed += new EventHandler(OnTimerElapsed);
          scheduler.Start();
        }
			}
      catch (Exception ex)
      {
        // Exceptions from loading the config are swallowed here, so the service still reports that
        // it started.
        if (logging)
        {
          WriteToLog(ex.ToString());
        }
        else
        {
          Logger.WriteToEventLog(ex.ToString(), SERVICE_NAME, true);
        }
      }
		}

		public void StopService()
		{
      WriteToLog("Stopping service...");

			try
			{
        scheduler.Stop();
			}
			catch (Exception ex)
			{
        if (logging)
        {
          WriteToLog(ex.ToString());
        }
        else
        {
          Logger.WriteToEventLog(ex.ToString(), SERVICE_NAME, true);
        }
			}
		}
    
		#region Internal functions
    /// <summary>
    /// Replaces config on every call and copies its ten schedule fields onto a new Scheduler. It
    /// throws when Config.Load returns false, which leaves the previous scheduler in place.
    /// </summary>
    private void LoadScheduleSettings()
    {
      // Load the config from the registry
      // Read the user, password and mailfolders settings
      config = new Config();

      WriteToLog("Loading config from: " + config.ConfigPath);

      string message = string.Empty;

      if (config.Load())
      {
        scheduler = new Scheduler();
        scheduler.AdvancedEnabled = config.VDXEmailConfiguration.Schedule.AdvancedEnabled;
        scheduler.Day = config.VDXEmailConfiguration.Schedule.Day;
        scheduler.DayInterval = config.VDXEmailConfiguration.Schedule.DayInterval;
        scheduler.DayIntervalValue = config.VDXEmailConfiguration.Schedule.DayIntervalValue;
        scheduler.Enabled = config.VDXEmailConfiguration.Schedule.Enabled;
        scheduler.Frequency = config.VDXEmailConfiguration.Schedule.Frequency;
        scheduler.Repeat = config.VDXEmailConfiguration.Schedule.Repeat;
        scheduler.RepeatValue = config.VDXEmailConfiguration.Schedule.RepeatValue;
        scheduler.StartDate = config.VDXEmailConfiguration.Schedule.StartDate;
        scheduler.Time = config.VDXEmailConfiguration.Schedule.Time;

        StringBuilder messageLog = new StringBuilder();
        messageLog.AppendLine("Config file contains the following settings:");
        messageLog.AppendLine("AdvancedEnabled " + (scheduler.AdvancedEnabled ? "true" : "false"));
        messageLog.AppendLine("Day " + scheduler.Day);
        messageLog.AppendLine("DayInterval " + scheduler.DayInterval.ToString());
        messageLog.AppendLine("DayIntervalValue " + scheduler.DayIntervalValue.ToString());
        messageLog.AppendLine("Enabled " + (scheduler.Enabled ? "true" : "false"));
        messageLog.AppendLine("Frequency " + scheduler.Frequency);
        messageLog.AppendLine("Repeat " + scheduler.Repeat);
        messageLog.AppendLine("RepeatValue " + scheduler.RepeatValue.ToString());
        messageLog.AppendLine("StartDate " + scheduler.StartDate.ToString());
        messageLog.AppendLine("Time " + scheduler.Time.ToString());

        WriteToLog(messageLog.ToString().Trim());
        // The next run date is derived from the settings just copied, and it is logged for
        // checking.
        WriteToLog("Next run date " + scheduler.CalculateNextRunDate().ToString());
      }
      else
      {
        message = "Error - Loading config from: " + config.ConfigPath;

        Exception ex = new Exception(message.ToString());
        throw ex;
      }
    }
    
    /// <summary>
    /// The steps run in order: a version check in the Lib database, a user lookup in the Local
    /// database, LoadCache, then LoadEmailSettings for that user's location code. Any failed check
    /// throws, and the flag is set only at the very end.
    /// </summary>
    private void LoadApplicationSettings()
    {
      if (!loadedApplicationSettings)
      {
        string message = string.Empty;

        // Load the properties required by EmailvdxToILL from the library databases
        // Check that the minimum version of Talratix is met
        prefix = config.VDXEmailConfiguration.Prefix;
        userName = config.VDXEmailConfiguration.User;

        // When no Lib connect string exists for the prefix, nothing is loaded, no exception is
        // raised and the flag stays false.
        if (!string.IsNullOrEmpty(config.GetConnectString(prefix, TalratixDatabase.Lib)))
        {
          LibraryOptions options = new LibraryOptions();
          options.ConnectionString = config.GetConnectString(prefix, TalratixDatabase.Lib);

          if (options.GetDecimalParameter(LibraryOptions.OtherParameterType.TALRATIX_VERSION).Value >= MIN_TALRATIX_VERSION)
          {
            User user = new User();
            // The user is looked up in the Local database, whereas the version comes from
            // the Lib database.
            user.ConnectionString = config.GetConnectString(prefix, TalratixDatabase.Local);
            user.Where.Name.Value = userName;

            if (user.Query.Load())
            {
              locationCode = user.LocationCode;

              // Built again on each attempt until the settings load, so the cache is reloaded on
              // each retry.
              vdxEmailtoILL = new VDXEmailToILL(config, prefix, userName, logFile);
              // Requests held over by a run before the last stop are processed on the next run.
              vdxEmailtoILL.LoadCache();

              if (vdxEmailtoILL.LoadEmailSettings(locationCode))
              {
                loadedApplicationSettings = true;
              }
              else
              {
                // Nothing found, exit
                StringBuilder messageBuilder = new StringBuilder();
                messageBuilder.AppendLine("There are no locations with valid settings.");
                messageBuilder.AppendLine("These must be configured in Talratix -> Supervisor -> Installation.");
                messageBuilder.AppendLine("Please refer to the online help for more information.");

                Exception ex = new Exception(messageBuilder.ToString());
                throw ex;
              }
            }
            else
            {
              message = "Error - Loading user " + userName + " from " + prefix + " database";

              Exception ex = new Exception(message.ToString());
              throw ex;
            }
          }
          else
          {
            message = "You must be running Talratix version " + MIN_TALRATIX_VERSION.ToString() + " or above to use this application.";

            Exception ex = new Exception(message.ToString());
            throw ex;
          }
        }
      }
    }

    private void ProcessEmails()
    {
      WriteToLog("Processing Emails...");

      string message = string.Empty;

      // check for emails - loop through email addresses
      try
      {
        // The timer is stopped while mail is processed so a long run is not re-entered by another
        // elapse. The finally block below restarts it, even after an exception.
        scheduler.Stop();
        
        LoadApplicationSettings();

        // Each key of ValidLocations is used as the mailbox address to connect to.
        foreach (KeyValuePair<string, string> validLocation in vdxEmailtoILL.ValidLocations)
        {
          string emailAddress = validLocation.Key;

          vdxEmailtoILL.Clear();

          // An address that fails to connect is skipped without logging or throwing.
          if (vdxEmailtoILL.ConnectToPOPServer(emailAddress))
          {
            try
            {
              vdxEmailtoILL.ProcessEmails(emailAddress);
            }
            finally
            {
              // Keeps the requests a broken run left unprocessed, so they survive a restart.
              vdxEmailtoILL.SaveCache();
            }

            // A non-empty Error throws, which leaves the loop. With three addresses and an error
            // on the first, the other two wait until the next run.
            if (vdxEmailtoILL.Error.Length.Equals(0))
            {
              message = "All " + vdxEmailtoILL.EmailsProcessed.ToString() + " Emails processed.";
              WriteToLog(message);
            }
            else
            {
              message = "Error - " + vdxEmailtoILL.EmailsProcessed.ToString() + " Emails processed. " + vdxEmailtoILL.Error;

              Exception ex = new Exception(message.ToString());
              throw ex;
            }
          }
        }
      }
      catch (Exception ex)
      {
        if (logging)
        {
          WriteToLog(ex.ToString());
        }
        else
        {
          Logger.WriteToEventLog(ex.ToString(), SERVICE_NAME, true);
        }
      }
      finally
      {
        scheduler.Start();
        // Logged after the restart so the file shows when polling will resume.
        WriteToLog("Next run date " + scheduler.CalculateNextRunDate().ToString());
      }
    }

    /// <summary>
    /// Every progress message funnels through here and is dropped unless -l was given.
    /// </summary>
    private void WriteToLog(string message)
    {
      if (logging)
      {
        Logger.WriteErrorLog(logFile, message);
      }
    }

    private void OnTimerElapsed(object sender, EventArgs e)
    {
      // The only handler attached to scheduler.Elapsed.
      ProcessEmails();
    }

    #region Component Designer generated code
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
    /// The constructor sets ServiceName to the same value again.
    /// </summary>
    private void InitializeComponent()
    {
      this.ServiceName = SERVICE_NAME;
    }
    #endregion
		#endregion
	}
}
