/*
 * Starts, stops or restarts the Windows service named "LorviLix" from a dialog, doing the service
 * work on a BackgroundWorker. Initialise reads the service status and whether the user is an
 * administrator, then picks the pending action, sets the button text and enables or disables the
 * controls. A click disables the button and runs Execute on the worker, which reaches the controls
 * only through helper setters inherited from the base form. The completed handler reports any
 * failure, re-enables the button and calls Initialise again, so the form matches the service's new
 * state.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Security.Principal;
using System.ServiceProcess;
using Talratix.Forms;
using MRG.Controls.UI;

namespace RensaVik
{
	public class FormStopStart : ThreadFormBase
	{
		private enum Action
		{
			Start,
			Stop,
			Restart
		}

		/// <summary>
		/// Set by Initialise from the service status. Execute turns Stop into Restart when the
		/// restart box is ticked, and the next Initialise resets it.
		/// </summary>
		private Action action;
		string errorPath;
		private System.ComponentModel.IContainer components;
		private BackgroundWorker bw = new BackgroundWorker();

		public FormStopStart(string errorPath)
		{
			InitializeComponent();
			KeyPreview = true;
			// A null errorPath throws here, because Trim is called on it.
			this.errorPath = errorPath.Trim();
			Initialise();

			// Setup background thread for main worker
			this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwAsync_RunWorkerCompleted);
			this.bw.DoWork += new DoWorkEventHandler(this.bwAsync_DoWork);
		}

		private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			// The boolean from Execute becomes e.Result, which the completed handler casts back to
			// bool.
			e.Result = Run(worker, e);
		}

		private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			string message = string.Empty;

			// The check on e.Error comes first because reading e.Result after the worker threw
			// raises an exception; the short-circuit keeps that from happening.
			if (e.Error != null || !(bool)e.Result)
			{
				if (e.Error != null)
				{
					message = e.Error.Message;
					MessageBox.Show("Error - " + message, "Start/Stop service Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("Process stopped with errors", "Start/Stop service Error", MessageBoxButtons.OK, MessageBoxIcon.Error);					
				}
			}
			// The button is re-enabled before Initialise, which may disable it again for a
			// non-administrator or a pending status.
			buttonAction.Enabled = true;
			Initialise();
		}
		
		private bool Run(object sender, DoWorkEventArgs e)
		{
			bool result = false;

			SetLoadingCircle(loadingCircle, true);
			result = Execute();
			SetLoadingCircle(loadingCircle, false);

			return result;
		}

		private bool Execute()
		{
			string result = string.Empty;
			string status = string.Empty;

			// If we wish to restart after stopping and we have selected Stop button set action to Restart 
			if (GetCheckBox(checkRestart) && action == Action.Stop) action = Action.Restart;

			try
			{
				// The timeout is 60000 ms (60 s). If WaitForStatus does not see the target state
				// in that time it throws, and the catch below returns false.
				ServiceController service = new ServiceController("LorviLix");
				int milliseconds = 60000;
				TimeSpan timeout = TimeSpan.FromMilliseconds(milliseconds);

				switch (action)
				{
					case Action.Start:
						status = "Starting Talratix Backup Service";
						SetTextBox(textStatus, status);
						OblaVik.Utils.WriteToDebugLog(errorPath, status);

						service.Start();
						service.WaitForStatus(ServiceControllerStatus.Running, timeout);

						status = ServiceControllerStatus.Running.ToString();
						SetTextBox(textStatus, status);
						OblaVik.Utils.WriteToDebugLog(errorPath, "Talratix Backup Service " + status);

						SetButtonText(buttonAction, "Stop Talratix Backup Service");
						EnableItem(checkRestart, true);
						OblaVik.Utils.WriteToDebugLog(errorPath, result);
						break;
					case Action.Stop:
						status = "Stopping Talratix Backup Service";
						SetTextBox(textStatus, status);
						OblaVik.Utils.WriteToDebugLog(errorPath, status);

						service.Stop();
						service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);

						status = ServiceControllerStatus.Stopped.ToString();
						SetTextBox(textStatus, status);
						OblaVik.Utils.WriteToDebugLog(errorPath, "Talratix Backup Service " + status);

						SetButtonText(buttonAction, "Start Talratix Backup Service");
						EnableItem(checkRestart, false);
						break;
					// Restart stops the service, waits, pauses 500 ms, and starts it only if it
					// then reports Stopped. If it does not, nothing is started and Execute still
					// returns true.
					case Action.Restart:
						status = "Stopping Talratix Backup Service";
						SetTextBox(textStatus, status);
						OblaVik.Utils.WriteToDebugLog(errorPath, status);

						service.Stop();
						service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);

						// Slow things down just in case!
						Thread.Sleep(500);

						// If we have stopped the service start it up
						if (service.Status == ServiceControllerStatus.Stopped)
						{
							status = ServiceControllerStatus.Stopped.ToString();
							SetTextBox(textStatus, status);
							OblaVik.Utils.WriteToDebugLog(errorPath, "Talratix Backup Service " + status);

							status = "Starting Talratix Backup Service";
							SetTextBox(textStatus, status);
							OblaVik.Utils.WriteToDebugLog(errorPath, status);

							service = new ServiceController("LorviLix");
							service.Start();
							service.WaitForStatus(ServiceControllerStatus.Running, timeout);

							status = ServiceControllerStatus.Running.ToString();
							SetTextBox(textStatus, status);
							OblaVik.Utils.WriteToDebugLog(errorPath, "Talratix Backup Service " + status);

							SetButtonText(buttonAction, "Stop Talratix Backup Service");
							// Unticking the box makes the next Stop a plain stop unless the user
							// ticks it again.
							SetCheckBox(checkRestart, false);
							EnableItem(checkRestart, true);
						}
						break;
				}
			}
			catch (System.Exception ex)
			{
				// Produces, for example, "Error trying to Restart the ...". Because this path
				// returns false and does not throw, the user sees the "Process stopped with
				// errors" box.
				result = "Error trying to " + action.ToString() + " the Talratix Backup Service: " + ex.Message;
				OblaVik.Utils.WriteToErrorLog(errorPath, result);
				return false;
			}
			return true;
		}

		private void Initialise()
		{
			try
			{
				ServiceControllerStatus status = GetServiceStatus();

				switch (status)
				{
					case ServiceControllerStatus.Stopped:
						action = Action.Start;
						textStatus.Text = status.ToString();
						buttonAction.Text = "Start Talratix Backup Service";
						checkRestart.Enabled = false;
						break;
					case ServiceControllerStatus.Running:
						action = Action.Stop;
						buttonAction.Text = "Stop Talratix Backup Service";
						textStatus.Text = status.ToString();
						break;
					// Pending or paused states leave action unchanged and show the status name on
					// the button.
					default:
						buttonAction.Text = status.ToString();
						buttonAction.Enabled = false;
						textStatus.Text = status.ToString();
						checkRestart.Enabled = false;
						break;
				}

				// Initialise admin warning
				if (IsElevated())
				{
					labelAdmin.Visible = false;
					// This runs after the switch, so for an administrator it re-enables the button
					// even after the default case disabled it.
					buttonAction.Enabled = true;
				}
				else
				{
					labelAdmin.Visible = true;
					buttonAction.Enabled = false;
					checkRestart.Enabled = false;
				}
			}
			catch
			{
				buttonAction.Text = "Service not Installed";
				buttonAction.Enabled = false;
				textStatus.Text = "Service not installed";
				checkRestart.Enabled = false;
			}
		}

		private bool IsElevated()
		{
			// Under UAC an unelevated process gets false here, even for a member of
			// Administrators.
			return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
		}

		private ServiceControllerStatus GetServiceStatus()
		{
			ServiceController service = new ServiceController("LorviLix");
			// Status throws InvalidOperationException when no such service exists; Initialise
			// catches it.
			return service.Status;
		}

		#region Controls

		protected bool GetCheckBox(CheckBox checkBox)
		{
			// Execute calls this from the worker thread, so it re-invokes itself on the UI thread
			// when the control requires it.
			if (checkBox.InvokeRequired)
			{
				GetCheckBoxCallback d = new GetCheckBoxCallback(GetCheckBox);
				Invoke(d, new object[] { checkBox });
			}
			return checkBox.Checked;
		}
		private delegate bool GetCheckBoxCallback(CheckBox checkBox);

		#endregion

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonAction_Click(object sender, EventArgs e)
		{
			// Disabling the button first stops a second click from calling RunWorkerAsync while
			// the worker is busy, which would throw.
			buttonAction.Enabled = false;
			bw.RunWorkerAsync();
		}

		#region Windows Form Code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonAction = new System.Windows.Forms.Button();
			this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
			this.textStatus = new System.Windows.Forms.TextBox();
			this.buttonClose = new System.Windows.Forms.Button();
			this.checkRestart = new System.Windows.Forms.CheckBox();
			this.labelAdmin = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonAction
			// 
			this.buttonAction.Location = new System.Drawing.Point(102, 12);
			this.buttonAction.Name = "buttonAction";
			this.buttonAction.Size = new System.Drawing.Size(170, 23);
			this.buttonAction.TabIndex = 0;
			this.buttonAction.Text = "Start Talratix Backup Service";
			this.buttonAction.UseVisualStyleBackColor = true;
			this.buttonAction.Click += new System.EventHandler(this.buttonAction_Click);
			// 
			// loadingCircle
			// 
			this.loadingCircle.Active = false;
			this.loadingCircle.Color = System.Drawing.Color.Red;
			this.loadingCircle.InnerCircleRadius = 5;
			this.loadingCircle.Location = new System.Drawing.Point(150, 56);
			this.loadingCircle.Name = "loadingCircle";
			this.loadingCircle.NumberSpoke = 12;
			this.loadingCircle.OuterCircleRadius = 11;
			this.loadingCircle.RotationSpeed = 100;
			this.loadingCircle.Size = new System.Drawing.Size(75, 23);
			this.loadingCircle.SpokeThickness = 2;
			this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
			this.loadingCircle.TabIndex = 1;
			this.loadingCircle.Text = "loadingCircle1";
			// 
			// textStatus
			// 
			this.textStatus.Location = new System.Drawing.Point(26, 95);
			this.textStatus.Name = "textStatus";
			this.textStatus.ReadOnly = true;
			this.textStatus.Size = new System.Drawing.Size(322, 20);
			this.textStatus.TabIndex = 2;
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(273, 130);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// checkRestart
			// 
			this.checkRestart.AutoSize = true;
			this.checkRestart.Location = new System.Drawing.Point(26, 130);
			this.checkRestart.Name = "checkRestart";
			this.checkRestart.Size = new System.Drawing.Size(127, 17);
			this.checkRestart.TabIndex = 4;
			this.checkRestart.Text = "Restart after stopping";
			this.checkRestart.UseVisualStyleBackColor = true;
			// 
			// labelAdmin
			// 
			this.labelAdmin.AutoSize = true;
			this.labelAdmin.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.labelAdmin.Location = new System.Drawing.Point(28, 162);
			this.labelAdmin.Name = "labelAdmin";
			this.labelAdmin.Size = new System.Drawing.Size(319, 13);
			this.labelAdmin.TabIndex = 17;
			this.labelAdmin.Text = "Start/Stop of the Backup Service requires administrative privileges";
			this.labelAdmin.Visible = false;
			// 
			// FormStopStart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 184);
			this.Controls.Add(this.labelAdmin);
			this.Controls.Add(this.checkRestart);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.textStatus);
			this.Controls.Add(this.loadingCircle);
			this.Controls.Add(this.buttonAction);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormStopStart";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Stop Start Service";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Created in InitializeComponent. The worker reaches these only through the base form's
		/// helpers, while Initialise and the completed handler set them directly on the UI thread.
		/// </summary>
		private Button buttonAction;
		private LoadingCircle loadingCircle;
		private TextBox textStatus;
		private Button buttonClose;
		private CheckBox checkRestart;
		private Label labelAdmin;

		#endregion
	}
}
