/*
 * Performs the install or uninstall step for the program in its own folder. Install registers the
 * autostart entry, then launches ProgressionServiceControl.exe from that folder. Uninstall kills
 * matching processes, stops two services, then removes the autostart entries.
 */
using ZalberelWebService;
using PelriRex;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;

namespace InstallActions
{
    class Program
    {
        static void Main(string[] args)
        {
            string fileLocation = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            if (isUninstalling(args))
                        processUninstall();
            else
                        processInstall(fileLocation);
        }

        private static bool isUninstalling(string[] args)
        {
            // The match is exact and case-sensitive, so any other first argument, or none at all,
            // selects install.
            return args != null && args.Length > 0 && args[0].Equals("UNINSTALL");
        }

        private static void processInstall(string path)
        {
            AutoStartRegistryManager.Instance.RegisterInStartup(path);

            // The Replace collapses a doubled separator: a path "C:\App\" first gives
            // "C:\App\\ProgressionServiceControl.exe", then
            // "C:\App\ProgressionServiceControl.exe".
            string serviceLocation = (path + "\\" + "ProgressionServiceControl.exe").Replace("\\\\ProgressionServiceControl.exe","\\ProgressionServiceControl.exe");
            CreateWindowsEventLog(EventLogEntryType.Information, "Starting : " + serviceLocation);
            // Waits five seconds after registering before the launch; a failed launch is ignored
            // and not logged.
            Thread.Sleep(5000);
            try
            {
                Process.Start(serviceLocation);
            }catch
            {

            }
        }

        private static void processUninstall()
        {
            KillProgressionServiceControl();
            StopService(UpdaterService.SERVICE_NAME);
            StopService(ZalberelService.PLIVE_SYNC_SERVICE_NAME);
            AutoStartRegistryManager.Instance.Unregister();
        }

        private static void StopService(string serviceName)
        {
            try
            {
                var service = new ServiceController(serviceName);

                // CanStop is false for a service that is not running, in which case nothing is
                // done; a missing service shows up as an exception that is logged below.
                if (service.CanStop)
                {
                    service.Stop();
                    // Waits without a timeout until the service reports Stopped.
                    service.WaitForStatus(ServiceControllerStatus.Stopped);
                }
            }
            catch (Exception e)
            {
                CreateWindowsEventLog(EventLogEntryType.Error, "Unable to stop service : " + serviceName + " " + e.ToString());
            }
        }

        private static void KillProgressionServiceControl()
        {
            foreach(Process p in Process.GetProcesses())
            {
                // This is a substring match, so AutoStartProgressionServiceControl processes are
                // killed too.
                if( p.ProcessName.Contains("ProgressionServiceControl"))
                {
                    try
                    {
                        p.Kill();
                    }
                    catch(Exception e)
                    {
                        CreateWindowsEventLog(EventLogEntryType.Error, "Unable to kill progression service control : " + UpdaterService.SERVICE_NAME + " " + e.ToString());
                    }
                }
            }
        }

        public static void CreateWindowsEventLog(EventLogEntryType type, string eventText)
        {
            string logName = "Application";
            string source = "ZalbeRel-InstallActions";

            // The source is registered in the Application log on first use; entries are written
            // with event ID 0.
            if (!EventLog.SourceExists(source))
                EventLog.CreateEventSource(source, logName);

            EventLog.WriteEntry(source, eventText, type,0);
        }

    }
}
