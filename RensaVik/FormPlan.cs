/*
 * Edits an OblaVik.Plan in a tabbed dialog and can run it on a background worker. The constructor
 * fills the schedule combos, then PlanToForm copies the plan into the controls, rebuilds both
 * database lists and checks each selected database's login and recovery model to enable or disable
 * the Verify and Truncate options. OK, Execute Plan and Check all first write the controls back
 * into the plan through FormToPlan and go on only when it returns true. Database additions and
 * removals are pushed into appPlan.Databases at once, so Cancel does not undo them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Talratix.Forms;
using MRG.Controls.UI;
using System.IO;

namespace RensaVik
{
    public partial class FormPlan : Talratix.Forms.ThreadFormBase
    {
        /// <summary>
        /// The plan passed to the constructor, edited in place; AppPlan hands back this same
        /// reference.
        /// </summary>
        private OblaVik.Plan appPlan;
        /// <summary>
        /// Single worker for Execute Plan; the button is disabled while it runs, since
        /// RunWorkerAsync on a busy worker throws InvalidOperationException.
        /// </summary>
        private BackgroundWorker bw = new BackgroundWorker();
        private string errorPath = string.Empty;
        /// <summary>
        /// Shown in the log path box when the event log is unchecked, and opened by View Log.
        /// </summary>
        private string logPath = string.Empty;
        private Talratix.Configuration.Config config = null;

        public FormPlan(OblaVik.Plan plan, Talratix.Configuration.Config config, string errorPath)
        {
            InitializeComponent();
            this.config = config;
            this.errorPath = errorPath;
            // The log file sits beside the error file: "C:\\App\\errors.txt" gives
            // "C:\\App\\talratix.log". errorPath must contain a backslash, or LastIndexOf returns
            // -1 and Substring throws.
            this.logPath = errorPath.Substring(0, errorPath.LastIndexOf("\\")) + "\\talratix.log";
            // Must run before PlanToForm, which sets SelectedIndex on both combos and would be out
            // of range on empty item lists.
            InitScheduleDropDowns();
            appPlan = plan;
            PlanToForm();
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwAsync_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(this.bwAsync_DoWork);
        }

        public OblaVik.Plan AppPlan
        {
            get { return appPlan; }
        }

        /// <summary>
        /// Rebuilds appPlan.Databases from the selected list box in its display order, replacing
        /// whatever the plan held.
        /// </summary>
        private void AddDatabasesToPlan()
        {
           
            appPlan.Databases.Clear();
            OblaVik.Database temp;
            foreach (String item in listSelectedDatabases.Items)
            {
                temp = new OblaVik.Database(item);
                appPlan.Databases.Add(temp);
            }
        }

        /// <summary>
        /// Returns false after a message box when the path is empty or no database is in the plan.
        /// Values are written in order, so a false return can leave the plan partly updated: with
        /// databases missing, paths, options and schedule are already stored but email settings are
        /// not.
        /// </summary>
        private Boolean FormToPlan()
        {
            //Paths & Logging
            appPlan.Path = textBackupPath.Text;
            if (String.IsNullOrEmpty(appPlan.Path))
            {
                MessageBox.Show("Path for backup files is missing", "Plan Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            appPlan.DaysToKeep = (int)numDaysToKeep.Value;
            appPlan.FreeDiskSpace = (int)numFreeSpace.Value;
            appPlan.BackupLog = checkBackupLogs.Checked;
            appPlan.Verify = checkVerify.Checked;
            appPlan.IntegrityCheck = checkIntegrity.Checked;
            appPlan.UpdateStatistics = checkUpdateStatistics.Checked;
            appPlan.Shrink = checkShrink.Checked;
            appPlan.UseEventLog = checkUseEventLog.Checked;
            // With the event log on, LogPath is emptied; otherwise it takes config.ConfigPath, not
            // the text in the log path box.
            if (appPlan.UseEventLog)
            {
                appPlan.LogPath = String.Empty;
            }
            else
            {
                appPlan.LogPath = this.config.ConfigPath;
            }

            //Schedule
            appPlan.ScheduleFrequency = (OblaVik.OblaVikFrequency)comboFrequency.SelectedIndex;
            appPlan.ScheduleDay = (OblaVik.TalratixDay)comboDay.SelectedIndex;
            appPlan.ScheduleTime = dtTime.Value;

            //Databases
            if (appPlan.Databases.Count.Equals(0))
            {
                MessageBox.Show("No database(s) selected for backup", "Plan Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            //Email addresses
            appPlan.AlertEmailAddresses.Clear();
            foreach (String address in listAlertEmailAddresses.Items)
            {
                appPlan.AlertEmailAddresses.Add(address);
            }
            appPlan.SenderEmailAddress = textSenderAddress.Text;
            appPlan.SmtpServer = textSmtpServer.Text;
            appPlan.SmtpLogin = textSmtpLogin.Text;
            appPlan.SmtpPassword = textSmtpPassword.Text;
            // The port box allows 0 to 9000, so the cast cannot overflow.
            appPlan.SmtpPort = (int)numSmtpPort.Value;

            return true;
        }

        /// <summary>
        /// Day items follow DayOfWeek order, Sunday as 0 through Saturday as 6, which
        /// comboFrequency_SelectedIndexChanged relies on.
        /// </summary>
        private void InitScheduleDropDowns()
        {
            //Frequency
            this.comboFrequency.Items.Add("Daily");
            this.comboFrequency.Items.Add("Weekly");
            //Day
            this.comboDay.Items.Add("Sunday");
            this.comboDay.Items.Add("Monday");
            this.comboDay.Items.Add("Tuesday");
            this.comboDay.Items.Add("Wednesday");
            this.comboDay.Items.Add("Thursday");
            this.comboDay.Items.Add("Friday");
            this.comboDay.Items.Add("Saturday");
            this.comboDay.Items.Add("N/A");
            //Default to daily frequency
            this.comboFrequency.SelectedIndex = 0;
        }

        /// <summary>
        /// Each CheckLoginAndRecovery call overwrites the Verify and Truncate controls, so the last
        /// database whose details are found decides their final state.
        /// </summary>
        private void LoadDatabaseLists()
        {
            listSelectedDatabases.Items.Clear();
            listDatabases.Items.Clear();

            if (appPlan.Databases.Count > 0)
            {
                foreach (OblaVik.Database d in appPlan.Databases)
                {
                    listSelectedDatabases.Items.Add(d.Name);
                    this.CheckLoginAndRecovery(d.Name);
                }
                this.tabAlertEmail.Enabled = true;
                this.tabBackupDetails.Enabled = true;
                this.tabSchedule.Enabled = true;
                this.buttonExecute.Enabled = true;
                this.buttonViewLog.Enabled = true;
                this.buttonOK.Enabled = true;
            }
            else
            {
                // With no database chosen, every other tab and the OK, Execute and View Log
                // buttons are disabled and the Databases tab is shown, forcing a selection first.
                this.tabAlertEmail.Enabled = false;
                this.tabBackupDetails.Enabled = false;
                this.tabSchedule.Enabled = false;
                this.buttonExecute.Enabled = false;
                this.buttonViewLog.Enabled = false;
                this.buttonOK.Enabled = false;

                this.tab.SelectedTab = this.tabDatabases;
            }
                       
            // Offers every SqlServer system's databases named as prefix plus database, e.g. prefix
            // "PRD_" with "Main" gives "PRD_Main", skipping names already selected.
            foreach (Talratix.Configuration.TalratixSystem system in this.config.Systems)
            {
                if (system.Servers.Count > 0 && system.RdbmsType.ToString().Equals("SqlServer"))
                {
                    foreach (Talratix.Configuration.Server s in system.Servers)
                    {
                        if (!listSelectedDatabases.Items.Contains(system.Prefix + s.TalratixDatabase))
                        {
                            listDatabases.Items.Add(system.Prefix + s.TalratixDatabase);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException for values outside its range, so a plan
        /// with DaysToKeep outside 1 to 30, FreeDiskSpace below 5 or SmtpPort above 9000 fails
        /// here.
        /// </summary>
        private void PlanToForm()
        {
            textBackupPath.Text = appPlan.Path;
            numDaysToKeep.Value = appPlan.DaysToKeep;
            numFreeSpace.Value = appPlan.FreeDiskSpace;
            checkBackupLogs.Checked = appPlan.BackupLog;
            checkVerify.Checked = appPlan.Verify;
            checkIntegrity.Checked = appPlan.IntegrityCheck;
            checkUpdateStatistics.Checked = appPlan.UpdateStatistics;
            checkShrink.Checked = appPlan.Shrink;
            // If this changes the check, the CheckedChanged handler sets "WindowsEventLog" in the
            // box, which the lines below then overwrite, leaving it empty for event-log plans.
            checkUseEventLog.Checked = appPlan.UseEventLog;
            if (appPlan.UseEventLog)
            {
                textLogPath.Text = String.Empty;
            }
            else
            {
                textLogPath.Text = this.logPath;
            }

            comboFrequency.SelectedIndex = (int)appPlan.ScheduleFrequency;
            // Must follow the frequency assignment, whose change handler would otherwise replace
            // the stored day.
            comboDay.SelectedIndex = (int)appPlan.ScheduleDay;
            dtTime.Value = appPlan.ScheduleTime;

            LoadDatabaseLists();

            listAlertEmailAddresses.Items.Clear();
            foreach (String s in appPlan.AlertEmailAddresses)
            {
                listAlertEmailAddresses.Items.Add(s);
            }
            textSenderAddress.Text = appPlan.SenderEmailAddress;
            textSmtpServer.Text = appPlan.SmtpServer;
            textSmtpLogin.Text = appPlan.SmtpLogin;
            textSmtpPassword.Text = appPlan.SmtpPassword;
            numSmtpPort.Value = appPlan.SmtpPort;
        }

        /// <summary>
        /// Looks up the server, login and password for one database; on lookup failure only a
        /// message is shown and the checkboxes keep their state.
        /// </summary>
        private void CheckLoginAndRecovery(string databaseName)
        {
            String error = String.Empty;
            error = String.Empty;
            String server = String.Empty;
            String login = String.Empty;
            String password = String.Empty;
            if (config.GetDatabaseDetails(databaseName, out server, out login, out password, out error))
            {
                if (OblaVik.SqlServerUtils.CheckLogin(server, login, password, this.errorPath, out error))
                {
                    this.checkVerify.Enabled = true;
                    this.labelVerify.Visible = false;
                }
                else
                {
                    // A failed login check unchecks Verify and shows the red server-role warning.
                    this.checkVerify.Enabled = false;
                    this.checkVerify.Checked = false;
                    this.labelVerify.Visible = true;
                }
                
                if (OblaVik.SqlServerUtils.CheckRecovery(server, login, password, databaseName, this.errorPath, out error))
                {
                    this.checkBackupLogs.Enabled = true;
                    // When recovery allows it, the checkbox is restored from the plan rather than
                    // left as the user last set it.
                    this.checkBackupLogs.Checked = appPlan.BackupLog;
                    this.labelBackupLogs.Visible = false;
                }
                else
                {
                    // A false recovery result disables and clears Truncate Transaction Logs and
                    // shows the "Recovery model is Simple" label.
                    this.checkBackupLogs.Enabled = false;
                    this.checkBackupLogs.Checked = false;
                    this.labelBackupLogs.Visible = true;
                }
            }
            else
            {
                MessageBox.Show(error, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }           
        }

        /// <summary>
        /// Runs on the worker thread, so control updates go through the SetLoadingCircle and
        /// SetTextBox helpers of the base form. If Execute throws, the later steps are skipped and
        /// the exception reaches the completion handler through e.Error.
        /// </summary>
        private bool Run(object sender, DoWorkEventArgs e)
        {
            Boolean result = false;

            SetLoadingCircle(this.loadingCircle, true);
            SetTextBox(this.textStatus, "Running Backup Plan");

            result = this.AppPlan.Execute(this.config);

            if (result)
            {
                SetTextBox(this.textStatus, "Complete");
            }
            else
            {
                SetTextBox(this.textStatus, "Stopped with errors");
            }
            SetLoadingCircle(this.loadingCircle, false);

            return result;
        }

        private void bwAsync_DoWork(Object sender, DoWorkEventArgs e)
        {            
            BackgroundWorker b = sender as BackgroundWorker;
            // The bool from Run becomes e.Result, which the completion handler casts back.
            e.Result = Run(b, e);
        }

        private void bwAsync_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            string result = String.Empty;
            
            // If Execute throws, e.Result cannot be read and would raise the error again, so
            // e.Error is tested before it.
            if (e.Error == null && (bool)e.Result)
            {
                MessageBox.Show("Backup plan executed without errors", "Execution success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (e.Error != null)
                {
                    result = e.Error.Message;
                    MessageBox.Show("Error - " + result, "Execution Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    MessageBox.Show("Backup plan Stopped with errors", "Execution Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            // Re-enabled in every outcome, so the plan can be executed again.
            this.buttonExecute.Enabled = true;
        }  
     
        private void buttonBrowseBackupPath_Click(object sender, EventArgs e)
        {
            // The path box is read-only, so this dialog is the only way to set the backup path;
            // cancelling leaves it unchanged.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textBackupPath.Text = folderBrowserDialog.SelectedPath;
            }
        }       

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open after FormToPlan's message.
            if (FormToPlan())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonAddAddress_Click(object sender, EventArgs e)
        {
            String temp = textAddressToAdd.Text;
            // Skips empty text and exact duplicates; Contains compares with string equality, so
            // addresses differing only in case are both kept.
            if (!temp.Equals("") && !listAlertEmailAddresses.Items.Contains(temp))
            {
                listAlertEmailAddresses.Items.Add(temp);
            }
        }

        private void buttonDeleteAddress_Click(object sender, EventArgs e)
        {
            listAlertEmailAddresses.Items.Remove(listAlertEmailAddresses.SelectedItem);
        }   

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            List<String> dupe = new List<String>();

            // Copies every highlighted name not already selected, so adding an existing name
            // changes nothing.
            foreach(String selectedItem in listDatabases.SelectedItems)
            {
                if (!listSelectedDatabases.Items.Contains(selectedItem))
                {
                    listSelectedDatabases.Items.Add(selectedItem);
                }
            }
            // The whole selected list is handed to the plan, and LoadDatabaseLists then rebuilds
            // both boxes from appPlan, running the login and recovery checks a second time per
            // database.
            foreach (String item in listSelectedDatabases.Items)
            {
                dupe.Add(item);
                this.CheckLoginAndRecovery(item);
            }
            appPlan.AddDatabasesToPlan(dupe);           
            LoadDatabaseLists();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Always removes the first selected item, since removing changes SelectedItems and a
            // foreach over it would fail.
            while (listSelectedDatabases.SelectedItems.Count > 0)
            {              
                listSelectedDatabases.Items.Remove(listSelectedDatabases.SelectedItems[0]);
            }
            AddDatabasesToPlan();
            // Reloads every control from appPlan, so unsaved edits on the other tabs are replaced
            // by the plan's values.
            PlanToForm();
        }

        private void checkUseEventLog_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkUseEventLog.Checked)
            {
                // Display only; FormToPlan reads the checkbox, not this text.
                this.textLogPath.Text = "WindowsEventLog";
            }
            else
            {
                this.textLogPath.Text = this.logPath;
            }
        }

        private void buttonExecute_Click(object sender, EventArgs e)
        {
            if (FormToPlan())
            {
                // Disabled before starting so a second click cannot start the busy worker again.
                this.buttonExecute.Enabled = false;
                this.bw.RunWorkerAsync();
            }
        }

        private void buttonViewLog_Click(object sender, EventArgs e)
        {
            // Follows the checkbox's current state, not the saved plan, and opens logPath.
            if (this.checkUseEventLog.Checked)
            {
                MessageBox.Show("This plan uses the Windows Event Log. \nUse the Windows Event Viewer", "RensaVik");
            }
            else
            {
                if (System.IO.File.Exists(this.logPath))
                {
                    OblaVik.Utils.ViewErrorLog(logPath);
                }
                else
                {
                    MessageBox.Show("The specified log file cannot be found", "RensaVik");
                }
            }
        }

        private void comboFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboFrequency.SelectedIndex == 0)
            {
                this.comboDay.SelectedIndex = 7;
                this.comboDay.Enabled = false;
            }
            else
            {
                // DayOfWeek counts Sunday as 0 like the combo, so on a Wednesday index 3,
                // "Wednesday", is chosen.
                this.comboDay.SelectedIndex = (int)DateTime.Now.DayOfWeek;
                this.comboDay.Enabled = true;
            }
        }

        private void FormPlan_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Compares the key name; opens the "Plan.htm" topic of the help file in the
            // application folder.
            if (e.KeyCode.ToString().Equals("F1"))
            {
                String temp = Application.StartupPath + "\\RensaVik.chm";
                if (File.Exists(temp))
	                {
		                Help.ShowHelp(this, temp, HelpNavigator.Topic, "Plan.htm");
	                }
                else
	                {
                        MessageBox.Show("Help is not available: RensaVik.chm could not be found in the application folder");
	                }
            }
        }

        private void buttonCheckSchedule_Click(object sender, EventArgs e)
        {
            // Writes the form into the plan before previewing, so the plan changes even if the
            // dialog is later cancelled; "F" is the culture's full date and time pattern.
            if (FormToPlan())
            {
                DateTime dateTime = appPlan.CalculateRunDate();
                String s = dateTime.ToString("F");
                MessageBox.Show("The next scheduled backup date would be: " + s, "RensaVik");
            }
        }
    }
}
