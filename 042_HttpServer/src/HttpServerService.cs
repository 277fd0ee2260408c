/*
 * Runs the HTTP listener and the periodic data push for a host application, and routes requests
 * between them and the host's handlers. Each GET or POST goes first to a GenericMapperREST for
 * built-in paths, then to the host's specific REST handler when the mapper returns null. A
 * built-in action that asks for it triggers Restart, which rereads the configuration and restarts
 * whatever was running. Subclasses implement Start and Stop, can use StartAll and StopAll, and
 * must subscribe the required events before starting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using HttpServer.Configurations;
using log4net;
using Utilities;
using Utilities.Responses;

namespace HttpServer
{
    public abstract class HttpServerService
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HttpServerService));
        private const string URL_PORT_SEPARATOR = ":";

        public delegate void RefreshDataToPushDelegate(List<DataToPush> dataToPushes);
        public delegate BaseResponse SpecificGetRESTRequestHandlerDelegate(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream);
        public delegate BaseResponse SpecificPostRESTRequestHandlerDelegate(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream, string data);

        public event SpecificGetRESTRequestHandlerDelegate SpecificGetRESTRequestHandler;
        public event SpecificPostRESTRequestHandlerDelegate SpecificPostRESTRequestHandler;
        public event RefreshDataToPushDelegate RefreshDataToPush;

        /// <summary>
        /// Set by the start and stop methods; Restart reads these flags to decide what to bring
        /// back up.
        /// </summary>
        public bool IsHttpServerUp { get; set; }
        public bool IsPushDataToProgressionUp { get; set; }

        private string _AccountingWebServiceInstallationPath;
        public string AccountingWebServiceInstallationPath
        {
            get { return _AccountingWebServiceInstallationPath; }
        }

        private DortaTixHttpServer _HttpServer = null;
        private Thread _HttpServerThread = null;
        private PushDataToProgression _PushData = null;
        /// <summary>
        /// Replaced on every request, so only the most recent mapper is kept; its
        /// DoesRestartHttpServer is read right after ExecuteRequest.
        /// </summary>
        private BaseMapperREST _MapperREST = null;

        private HttpServerConfiguration _HttpServerConfig = null;
        protected HttpServerConfiguration HttpServerConfig
        {
            get { return _HttpServerConfig; }
            set { _HttpServerConfig = value; }
        }
        

        /// <summary>
        /// The configuration is loaded here once from the installation path, and again on each
        /// Restart.
        /// </summary>
        public HttpServerService(string accountingWebServiceInstallationPath)
        {           
            _AccountingWebServiceInstallationPath = accountingWebServiceInstallationPath;
            HttpServerConfig = HttpServerConfiguration.ReadFromXMLFile(AccountingWebServiceInstallationPath);
        }

        public static void WriteConfiguration(HttpServerConfiguration config, string installationPath)
        {
            string configToXML = XmlUtils.ToXml(config);
            // The path is joined with a literal backslash, so a trailing backslash in
            // installationPath gives a doubled separator.
            FileUtils.WriteInFile(installationPath + @"\HttpServer.config", configToXML);
        }

        protected void StartHttpServer()
        {
            // Both host handlers are checked before anything starts, so a missing one fails before
            // any server or thread exists.
            if (SpecificGetRESTRequestHandler == null)
            {
                LOG.Error("Must handle SpecificGetRESTRequestHandler");
                throw new Exception("Must handle SpecificGetRESTRequestHandler");
            }
            if (SpecificPostRESTRequestHandler == null)
            {
                LOG.Error("Must handle SpecificPostRESTRequestHandler");
                throw new Exception("Must handle SpecificPostRESTRequestHandler");
            }

            try
            {
                LOG.Info("Starting Http server...");
                _HttpServer = new DortaTixHttpServer(HttpServerConfig.HttpServerListeningPort);
                _HttpServer.HandleGetRequestHandler += OnHandleGetRequestHandler;
                _HttpServer.HandlePostRequestHandler += OnHandlePostRequestHandler;
                // Listen blocks, so it runs on its own thread. IsHttpServerUp is set once the
                // thread starts, before the port is bound, and a bind failure inside Listen is
                // only logged.
                _HttpServerThread = new Thread(_HttpServer.Listen);
                _HttpServerThread.Start();

                IsHttpServerUp = true;
                LOG.Info("Http server started");      
            }
            catch (Exception exception)
            {
                LOG.Error("Error starting http server .. ", exception);
                throw exception;
            }                                                                                 
        }

        protected void StopHttpServer()
        {
            try
            {
                LOG.Info("Stopping Http Server...");
                // Stop does not wait for the listener thread to finish.
                _HttpServer.Stop();
                _HttpServer.HandleGetRequestHandler -= OnHandleGetRequestHandler;
                _HttpServer.HandlePostRequestHandler -= OnHandlePostRequestHandler; 
                IsHttpServerUp = false;
                LOG.Info("Http Server stopped");
            }
            catch (Exception exception)
            {
                LOG.Error("Error trying to stop httpServer", exception);
            }
        }

        protected void StartPushData()
        {
            // PushDataToProgression raises its own refresh event without a null check, so a host
            // subscriber is required here before the timer starts.
            if (RefreshDataToPush == null)
            {
                LOG.Error("Must handle RefreshDataToPush");
                throw new Exception("Must handle RefreshDataToPush");
            }

            _PushData = new PushDataToProgression(HttpServerConfig);
            // The push object's parameterless event is bridged to OnRefreshDataToPush, which hands
            // the host the live DataToPushes list to fill.
            _PushData.RefreshDataToPush += OnRefreshDataToPush;
            _PushData.Start(HttpServerConfig);

            IsPushDataToProgressionUp = true;
        }

        protected void StopPushData()
        {
            try
            {                
                _PushData.RefreshDataToPush -= OnRefreshDataToPush;
                _PushData.Stop();
                IsPushDataToProgressionUp = false;
            }
            catch (Exception exception)
            {
                LOG.Error("Problem stopping push ...", exception);                
            }
        }

        private void OnRefreshDataToPush()
        {
            // The host edits the list in place; this runs under the push object's send lock, just
            // before that list is sent.
            try
            {
                if (RefreshDataToPush != null)
                    RefreshDataToPush(_PushData.DataToPushes);
            }
            catch (Exception exception)
            {
                LOG.Error("Problem with OnRefreshDataToPush", exception);
            }
        }

        public abstract void Start();
        public abstract void Stop();

        protected void StartAll()
        {
            // The HTTP server starts first; if its handler checks throw, the push is not started.
            StartHttpServer();
            StartPushData();
        }

        protected void StopAll()
        {
            try
            {
                StopHttpServer();
                StopPushData();
            }
            catch (Exception exception)
            {
                LOG.Warn("Problem stopping all", exception);                
            }
        }

        protected void Restart()
        {
            try
            {
                // The flags are captured before stopping because StopHttpServer and StopPushData
                // clear them; for example, with only the server running, the server is stopped and
                // started again while the push stays off.
                bool isHttpServerUp = IsHttpServerUp;
                bool isPushDataUp = IsPushDataToProgressionUp;
                // The new configuration is loaded before anything stops, so the new port and push
                // settings apply to the restarted parts.
                HttpServerConfig = HttpServerConfiguration.ReadFromXMLFile(AccountingWebServiceInstallationPath);
                if (IsHttpServerUp)
                {
                    StopHttpServer();
                }
                if (IsPushDataToProgressionUp)
                {
                    StopPushData();
                }

                // When called from a request handler this runs on the old listener thread. Stop
                // has cleared that server's active flag, so its loop exits after the current
                // request, while the new server listens on a fresh thread.
                if (isHttpServerUp)
                {
                    StartHttpServer();
                }
                if (isPushDataUp)
                {
                    StartPushData();
                }
            }
            catch (Exception exception)
            {
                LOG.Error("Problem restarting http server", exception);                
            }
        }

        private BaseResponse OnHandleGetRequestHandler(HttpProcessor p)
        {           
            try
            {                
                // GET requests pass no body and no application path to the mapper.
                _MapperREST = new GenericMapperREST(p.http_url_without_params, p.http_params, p.outputStream);                        
                BaseResponse response = _MapperREST.ExecuteRequest();

                if (response == null)
                {
                    if (SpecificGetRESTRequestHandler != null)
                    {
                        response = SpecificGetRESTRequestHandler(p.http_url_without_params, p.http_params, p.outputStream);
                    }
                }

                // When neither the mapper nor the host handler produced a response, the exception
                // thrown here is converted below into an error BaseResponse.
                if (response == null) 
                    throw new Exception("Unhandled request : " + p.http_url_without_params);

                // The mapper was just created as a GenericMapperREST, so this exact-type check
                // always passes and the restart flag is always consulted.
                if (_MapperREST.GetType() == typeof (GenericMapperREST))
                {
                    if (((GenericMapperREST) _MapperREST).DoesRestartHttpServer)
                    {
                        // Restart runs before the response is returned, so the reply to a
                        // configuration change is sent only after the services have restarted.
                        Restart();
                    }
                }

                return response;

            }
            catch (Exception exception)
            {
                LOG.Error("Error handling get request", exception);
                return new BaseResponse(exception);
            }            
        }

        private BaseResponse OnHandlePostRequestHandler(HttpProcessor p, string data)
        {            
            try
            {                
                // POST passes the body and the installation path, which the configuration action
                // uses to write the new settings file.
                _MapperREST = new GenericMapperREST(p.http_url_without_params, p.http_params, p.outputStream, data, AccountingWebServiceInstallationPath);
                BaseResponse response = _MapperREST.ExecuteRequest();
                if (response == null)
                {
                    if (SpecificPostRESTRequestHandler != null)
                    {
                        response = SpecificPostRESTRequestHandler(p.http_url_without_params, p.http_params, p.outputStream, data);
                    }
                }

                if (response == null) throw new Exception("Unhandled request : " + p.http_url_without_params);

                if (_MapperREST.GetType() == typeof(GenericMapperREST))
                {
                    if (((GenericMapperREST)_MapperREST).DoesRestartHttpServer)
                    {
                        Restart();
                    }
                }

                return response;                

            }
            catch (Exception exception)
            {
                LOG.Error("Error handling post request", exception);
                return new BaseResponse(exception);
            }
        }
    }
}
