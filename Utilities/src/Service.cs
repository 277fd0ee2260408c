/*
 * Wraps ServiceController to look up, read, start or stop a Windows service by name. Each method
 * opens and disposes its own controller. Start and Stop return at once when the service is already
 * in the wanted state. Otherwise they wait up to 30 seconds for it.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace Utilities
{
    /// <summary>
    /// Controls the Windows services of this machine by name.
    /// </summary>
    public static class Service
    {
        private static readonly TimeSpan TIMEOUT = TimeSpan.FromSeconds(30);

        public static bool IsServiceInstalled(string name)
        {
            // Matches either the service name or the display name, exactly and case-sensitively.
            return ServiceController.GetServices().Any(s => s.ServiceName == name || s.DisplayName == name);
        }

        public static ServiceControllerStatus GetServiceStatus(string name)
        {
            // A service that doesn't exist throws InvalidOperationException when Status is read.
            using (ServiceController controller = new ServiceController(name))
            {
                return controller.Status;
            }
        }

        public static void Start(string name)
        {
            using (ServiceController controller = new ServiceController(name))
            {
                if (controller.Status == ServiceControllerStatus.Running)
                    return;
                controller.Start();
                // If Running isn't reached within 30 seconds, WaitForStatus throws a
                // TimeoutException.
                controller.WaitForStatus(ServiceControllerStatus.Running, TIMEOUT);
            }
        }

        public static void Stop(string name)
        {
            using (ServiceController controller = new ServiceController(name))
            {
                if (controller.Status == ServiceControllerStatus.Stopped)
                    return;
                controller.Stop();
                // If Stopped isn't reached within 30 seconds, WaitForStatus throws a
                // TimeoutException.
                controller.WaitForStatus(ServiceControllerStatus.Stopped, TIMEOUT);
            }
        }
    }
}
