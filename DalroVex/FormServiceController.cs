/*
 * Shows one Windows service's display name and live status, and lets the user stop, start or
 * restart it. The constructor reads the current state through ToggleButtons and DisplayStatus.
 * Button clicks run StartService, StopService or RestartService on a new worker thread. Each of
 * these shows the spinner and a progress word, calls WindowsService, then re-reads the state to
 * reset the buttons and status text. The stop/start button's own caption records which action its
 * next click performs.
 */
using System;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using Talratix.Forms;
using Talratix.Utilities;
using MRG.Controls.UI;

namespace DalroVex
{
    public partial class FormServiceController : ThreadFormBase
    {
        #region Private members

        /// <summary>
        /// These strings are both the caption of the stop/start button and the key
        /// buttonStopStart_Click compares against, so changing one changes both the label and which
        /// action runs.
        /// </summary>
        private const String START_TEXT = "Start";
        private const String STOP_TEXT = "Stop";

        /// <summary>
        /// serviceName drives every WindowsService and ServiceController lookup; serviceDisplayName
        /// is only shown in the read-only box.
        /// </summary>
        private String serviceName;
        private String serviceDisplayName;

        #endregion Private members

        #region Constructors

        public FormServiceController(String serviceName, String serviceDisplayName)
        {
            this.InitializeComponent();

            this.serviceName = serviceName;
            this.serviceDisplayName = serviceDisplayName;

            this.textBoxServiceDisplayName.Text = this.serviceDisplayName;

            // Both calls query the service live, so the buttons and status match the real state
            // when the form opens.
            this.ToggleButtons();
            this.DisplayStatus();
        }

        #endregion Constructors

        #region Private functions

        private void StartService()
        {
            this.SetLoadingCircle(this.loadingCircle, true);
            this.SetTextBox(this.textBoxServiceStatus, "Starting");

            // The refresh after the call replaces "Starting" with whatever state the service
            // reports once WindowsService.Start returns.
            WindowsService.Start(this.serviceName, 30);
            this.ToggleButtons();
            this.DisplayStatus();

            this.SetLoadingCircle(this.loadingCircle, false);
        }

        private void StopService()
        {
            this.SetLoadingCircle(this.loadingCircle, true);
            this.SetTextBox(this.textBoxServiceStatus, "Stopping");

            WindowsService.Stop(this.serviceName, 30);
            this.ToggleButtons();
            this.DisplayStatus();

            this.SetLoadingCircle(this.loadingCircle, false);
        }

        private void RestartService()
        {
            this.SetLoadingCircle(this.loadingCircle, true);
            this.SetTextBox(this.textBoxServiceStatus, "Restarting");

            // Restart is a plain Stop followed by Start on the same worker thread, and
            // "Restarting" stays shown until both return.
            WindowsService.Stop(this.serviceName, 30);
            WindowsService.Start(this.serviceName, 30);
            this.ToggleButtons();
            this.DisplayStatus();

            this.SetLoadingCircle(this.loadingCircle, false);
        }

        private void ToggleButtons()
        {
            // With no such service installed, both buttons are disabled.
            this.EnableItem(this.buttonRestart, WindowsService.Exists(this.serviceName));
            this.EnableItem(this.buttonStopStart, WindowsService.Exists(this.serviceName));

            // A missing service reads as Stopped, so it gets the "Start" caption while staying
            // disabled. Any other state, such as StartPending, shows "Stop" but disables the
            // button until the next refresh.
            switch (this.GetStatus())
            {
                case ServiceControllerStatus.Stopped:
                    this.SetButtonText(this.buttonStopStart, FormServiceController.START_TEXT);
                    break;
                case ServiceControllerStatus.Running:
                    this.SetButtonText(this.buttonStopStart, FormServiceController.STOP_TEXT);
                    break;
                default:
                    this.SetButtonText(this.buttonStopStart, FormServiceController.STOP_TEXT);
                    this.EnableItem(this.buttonStopStart, false);
                    break;
            }
        }

        private void DisplayStatus()
        {
            String text = "Unknown";

            // The existence check is needed because GetStatus reports Stopped both for a stopped
            // service and for a missing one.
            if (WindowsService.Exists(this.serviceName))
            {
                text = this.GetStatus().ToString();
            }
            else
            {
                text = "Not installed";
            }

            this.SetTextBox(this.textBoxServiceStatus, text);
        }

        private ServiceControllerStatus GetStatus()
        {
            ServiceControllerStatus result = ServiceControllerStatus.Stopped;

            if (WindowsService.Exists(this.serviceName))
            {
                // A new controller on each call reads the status at that moment rather than a
                // cached value.
                ServiceController controller = new ServiceController(this.serviceName);
                if (controller != null)
                {
                    result = controller.Status;
                }
            }

            return (result);
        }

        #endregion Private functions

        #region Event handlers

        private void buttonStopStart_Click(object sender, EventArgs e)
        {
            // A caption matching neither constant makes the click do nothing.
            if (this.buttonStopStart.Text.Equals(FormServiceController.START_TEXT))
            {
                // Each click replaces the workerThread reference with a new thread.
                this.workerThread = new Thread(this.StartService);
                this.workerThread.Start();
            }
            else if (this.buttonStopStart.Text.Equals(FormServiceController.STOP_TEXT))
            {
                this.workerThread = new Thread(this.StopService);
                this.workerThread.Start();
            }
        }

        private void buttonRestart_Click(object sender, EventArgs e)
        {
            this.workerThread = new Thread(this.RestartService);
            this.workerThread.Start();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Event handlers

        #region Dispose pattern

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose pattern
    }
}
