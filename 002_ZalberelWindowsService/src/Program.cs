using System.ServiceProcess;

namespace ZalberelWindowsService
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
        static void Main()
		{
			ServiceBase[] ServicesToRun;
			ServicesToRun = new ServiceBase[] 
			{ 
				new ZalberelWindowsService.ZalberelWebService()
			};
			// Blocks until the service stops; needs the service control manager.
			ServiceBase.Run(ServicesToRun);
		}
	}
}
