using log4net;
using System;
using System.ServiceProcess;

namespace ZalberelWindowsService
{
    /// <summary>
    /// Windows service shell; the web server itself lives in ZalberelService, which this class only
    /// creates, starts and stops.
    /// </summary>
    public class ZalberelWebService : ServiceBase
    {
        /// <summary>
        /// LOG4NET logger
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(typeof(global::ZalberelWebService.ZalberelService));

        /// <summary>
        /// Object containin the Web Server for the service
        /// </summary>
        private global::ZalberelWebService.ZalberelService _ZalberelService = null;
           
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Class constructor
        /// </summary>
        public ZalberelWebService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the web server and launches it
        /// </summary>
        /// <param name="args">Nothing as the command is initiated by the Window Service</param>
        protected override void OnStart(string[] args)
        {          
            try
            {
                // A new server is built on each start, so nothing from an earlier run is reused.
                _ZalberelService = new global::ZalberelWebService.ZalberelService();
                _ZalberelService.Start();
            }
            catch (Exception ex)
            {
                LOG.Error("Problem start service", ex);
                // Rethrowing after logging lets the service control manager see the start as
                // failed.
                throw ex;
            }
        }

        /// <summary>
        /// Calls the Web Server to stop
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                _ZalberelService.Stop();
            }
            catch (Exception ex)
            {
                LOG.Error("Error calling onStop", ex);
                // Logged first, then passed on, so the failure also reaches the service host.
                throw ex;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanShutdown = true;
            // 
            // ZalberelWebService
            // 
            this.ServiceName = global::ZalberelWebService.ZalberelService.PLIVE_SYNC_SERVICE_NAME;            
        }
        #endregion
    }
}
