/*
 * Entry point that hands one UpdaterService to the service control manager and blocks until it
 * stops.
 */
using System.ServiceProcess;

namespace PelriRex
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[]
            {
                new UpdaterService()
            };

            ServiceBase.Run(ServicesToRun);
        }
    }
}
