/*
 * Installs the sync program as a Windows service that runs under the LocalSystem account with
 * delayed automatic start. The constructor calls InitializeComponent, which builds a process
 * installer and a service installer, adds both to Installers and wires the install events. Before
 * each install, StopService(true) looks for an already registered service with the sync service
 * name, stops it and removes its registration so the new copy can be installed in its place.
 */
using System.Collections.Generic;
using System.ServiceProcess;


namespace ZalberelWindowsService
{
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        // Control variables
        #region
        private System.ServiceProcess.ServiceProcessInstaller ZalberelWebServiceInstaller;
        private System.ServiceProcess.ServiceInstaller ZalberelWebService;
        #endregion

        // Constructor
        #region
        /// <summary>
        /// Install constructor
        /// </summary>
        public ProjectInstaller()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// After install event, nothing is done
        /// </summary>
        /// <param name="sender">N.A.</param>
        /// <param name="e">N.A.</param>
        private void ProjectInstaller_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {   
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call and only when one exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Method called to initialize the installer
        /// </summary>
        private void InitializeComponent()
        {
            this.ZalberelWebServiceInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.ZalberelWebService = new System.ServiceProcess.ServiceInstaller();
            // 
            // ZalberelWebServiceInstaller
            // 
            this.ZalberelWebServiceInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.ZalberelWebServiceInstaller.Password = null;
            this.ZalberelWebServiceInstaller.Username = null;
            // 
            // ZalberelWebService
            //             
            this.ZalberelWebService.DelayedAutoStart = true;
            this.ZalberelWebService.Description = "Service de synchronisation entre AlviLix et ZalbeRel";
            this.ZalberelWebService.DisplayName = "Progression - ZalbeRel Synchro Service";
            this.ZalberelWebService.ServiceName = "Progression - ZalbeRel Synchronization Service";
            this.ZalberelWebService.ServicesDependedOn = new string[] {
            ""};
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.ZalberelWebServiceInstaller,
            this.ZalberelWebService});
                AfterInstall += new System.Configuration.Install.InstallEventHandler(ProjectInstaller_AfterInstall);
                BeforeInstall += new System.Configuration.Install.InstallEventHandler(ProjectInstaller_BeforeInstall);
                BeforeUninstall += new System.Configuration.Install.InstallEventHandler(ProjectInstaller_BeforeUninstall);
        }
        #endregion

        /// <summary>
        /// Before install event that stops and uninstalls the service
        /// if it is already installed
        /// </summary>
        /// <param name="sender">N.A.</param>
        /// <param name="e">N.A.</param>
        private void ProjectInstaller_BeforeInstall( object sender, System.Configuration.Install.InstallEventArgs e)
        {
            //Install the service for the first time or if there is a new downloaded version
            StopService(true);
        }

        private void ProjectInstaller_BeforeUninstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
        }

        private void StopService(bool uninstall)
        {
            // Takes a snapshot of every service installed on the machine and scans all of its
            // entries.
            List<ServiceController> l = new List<ServiceController>(ServiceController.GetServices());

            foreach (ServiceController s in l)
            {
                // The match is on the service name held in the shared constant, not on the display
                // name.
                if (s.ServiceName == global::ZalberelWebService.ZalberelService.PLIVE_SYNC_SERVICE_NAME)
                {
                    // Any failure while stopping or waiting is swallowed, so the uninstall step
                    // below still runs.
                    try
                    {
                        if (s.CanStop)
                        {
                            s.Stop();

                            // Without a timeout, this blocks until the service reports Stopped, so
                            // the uninstall does not start while it is running.
                            s.WaitForStatus(ServiceControllerStatus.Stopped);
                        }
                    }
                    catch
                    {
                    }

                    if (uninstall)
                    {
                        ServiceInstaller ss = new ServiceInstaller();

                        ss.Context = new System.Configuration.Install.InstallContext();
                        // This replaces the context created on the line above with the installer's
                        // own context, so the uninstall shares the current install context.
                        ss.Context = Context;
                        ss.ServiceName = global::ZalberelWebService.ZalberelService.PLIVE_SYNC_SERVICE_NAME;

                        // A null saved state is passed.
                        ss.Uninstall(null);
                    }
                }
            }
        }
    }
}
