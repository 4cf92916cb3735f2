using System;
using System.ServiceProcess;

namespace AlveRel
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main()
		{
			// Are we running as a console or a service
			if (Environment.UserInteractive)
			{
        // Run interactively, the service starts with no switches, so file logging stays off.
        VDXILLEmailService service = new VDXILLEmailService();

				try
				{
					service.StartService();

					Console.WriteLine("Running...");
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.ToString());
				}
				finally
				{
					// Pressing Enter stops the scheduler before exit.
					Console.WriteLine("Press Enter to quit");
					Console.ReadLine();

          service.StopService();
				}
			}
			else
			{
				ServiceBase.Run(new VDXILLEmailService());
			}
		}
	}
}
