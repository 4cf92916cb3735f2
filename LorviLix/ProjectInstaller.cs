/*
 * Registers the service named LorviLix to run under the LocalSystem account and start
 * automatically, using a process installer and a service installer added to Installers. Whenever
 * the installer is constructed, it first tries to stop a running instance of that service.
 */
using System;
using System.Configuration.Install;
using System.Resources;
using System.ServiceProcess;

namespace LorviLix
{
	[System.ComponentModel.RunInstaller(true)]
	public class ProjectInstaller : Installer
	{
		private System.ComponentModel.IContainer components;
		
		private ServiceProcessInstaller serviceProcessInstaller;
		private ServiceInstaller serviceInstaller;

		public ProjectInstaller()
		{
            // This call is required by the Designer.
            InitializeComponent();

            StopService();
		}

        private void StopService()
        {
            // 30000 milliseconds times ticks per millisecond gives a 30-second wait.
            TimeSpan timeout = new TimeSpan(30000 * TimeSpan.TicksPerMillisecond);

            // Any failure is swallowed, such as the service not being installed, already being
            // stopped, or missing the timeout.
            try
            {
                ServiceController sc = new ServiceController("LorviLix");
                sc.Stop();
                sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }
            catch
            {
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            //
            // serviceProcessInstaller
            //
            this.serviceProcessInstaller = new ServiceProcessInstaller();
            this.serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;
            //
            // serviceInstaller
            //
            this.serviceInstaller = new ServiceInstaller();
            this.serviceInstaller.DisplayName = "LorviLix";
            this.serviceInstaller.ServiceName = "LorviLix";
            this.serviceInstaller.StartType = ServiceStartMode.Automatic;
            //
            // ProjectInstaller
            //
            this.Installers.AddRange(new Installer[]
            {
                serviceProcessInstaller,
                serviceInstaller
            });
		}
	}
}
