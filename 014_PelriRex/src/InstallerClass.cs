/*
 * Registers the updater as a Windows service: the constructor builds a process installer that runs
 * under LocalSystem and a service installer set to automatic, delayed start, then hooks the
 * install events. Before each install, any existing service with the same name is stopped and
 * uninstalled, so a reinstall can run over it.
 */
using System.Collections.Generic;
using System.Configuration.Install;
using System.ServiceProcess;

namespace PelriRex
{
    /// <summary>
    /// RunInstaller(true) lets installer tools such as installutil discover and run this class.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class InstallerClass : System.Configuration.Install.Installer
    {
        private System.ServiceProcess.ServiceInstaller UpdaterService;
        private System.ServiceProcess.ServiceProcessInstaller UpdaterServiceInstaller;

        private System.ComponentModel.IContainer components = null;

        public InstallerClass()
        {
            InitializeComponent();
        }

        private void InstallerClass_AfterInstall(object sender, InstallEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The service name here is the same text as UpdaterService.SERVICE_NAME, which StopService
        /// compares against. The process installer is added ahead of the service installer.
        /// </summary>
        private void InitializeComponent()
        {
            this.UpdaterServiceInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.UpdaterService = new System.ServiceProcess.ServiceInstaller();
            // 
            // UpdaterServiceInstaller
            // 
            this.UpdaterServiceInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.UpdaterServiceInstaller.Password = null;
            this.UpdaterServiceInstaller.Username = null;
            // 
            // UpdaterService
            // 
            this.UpdaterService.DelayedAutoStart = true;
            this.UpdaterService.Description = "Progression - ZalbeRel - SDK Updater";
            this.UpdaterService.DisplayName = "Progression - ZalbeRel - SDK Updater";
            this.UpdaterService.ServiceName = "Progression - ZalbeRel - SDK Updater";
            this.UpdaterService.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // InstallerClass
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
                        this.UpdaterServiceInstaller,
                        this.UpdaterService});
            this.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.InstallerClass_AfterInstall);
            this.BeforeInstall += new System.Configuration.Install.InstallEventHandler(this.InstallerClass_BeforeInstall);
            this.BeforeUninstall += new System.Configuration.Install.InstallEventHandler(this.InstallerClass_BeforeUninstall);
        }

        private void InstallerClass_BeforeInstall(object sender, InstallEventArgs e)
        {
            // Stop if exists previously to be able to re-install
            this.StopService(true);
        }

        private void InstallerClass_BeforeUninstall(object sender, InstallEventArgs e)
        {
        }

        /// <summary>
        /// Scans every installed service for SERVICE_NAME. Stop errors are swallowed so the
        /// uninstall step still runs. WaitForStatus has no timeout, so it blocks until the service
        /// reports Stopped.
        /// </summary>
        private void StopService(bool uninstall)
        {
            List<ServiceController> services = new List<ServiceController>(ServiceController.GetServices());
            foreach (ServiceController service in services)
            {
                if (service.ServiceName == PelriRex.UpdaterService.SERVICE_NAME)
                {
                    try
                    {
                        if (service.CanStop)
                        {
                            service.Stop();
                            service.WaitForStatus(ServiceControllerStatus.Stopped);
                        }
                    }
                    catch
                    {
                    }

                    if (uninstall)
                    {
                        // A separate installer aimed at this install's context and the same
                        // service name, so Uninstall removes the existing registration; null
                        // passes no saved state.
                        ServiceInstaller svcInstaller = new ServiceInstaller();
                        svcInstaller.Context = new InstallContext();
                        svcInstaller.Context = this.Context;
                        svcInstaller.ServiceName = PelriRex.UpdaterService.SERVICE_NAME;
                        svcInstaller.Uninstall(null);
                    }
                }
            }
        }
    }
}
