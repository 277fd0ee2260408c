/*
 * Maps the single built-in configuration path to its action and runs it; any other path returns
 * null so the caller can try an application-specific handler. After running an action it records
 * whether that action asks for a server restart, which the service reads through
 * DoesRestartHttpServer.
 */
using System.Collections.Generic;
using System.IO;
using log4net;
using Utilities.Responses;

namespace HttpServer
{
    public class GenericMapperREST : BaseMapperREST
    {
        public const string SET_HTTP_SERVER_PARAM_REST_URL = "/configureHttpServer";               

        private static readonly ILog LOG = LogManager.GetLogger(typeof(GenericMapperREST));

        private bool _DoesRestartHttpServer;
        public bool DoesRestartHttpServer
        {
            get { return  _DoesRestartHttpServer; }
        }

        public string ApplicationPath { get; set; }

        public GenericMapperREST(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream, string data) : base(uri, paramsRequest, outputStream, data)
        {
        }

        public GenericMapperREST(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream) : base(uri, paramsRequest, outputStream)
        {
            
        }        

        /// <summary>
        /// Only this constructor sets ApplicationPath, which the configuration action uses as the
        /// folder for the file it writes.
        /// </summary>
        public GenericMapperREST(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream, string data, string applicationPath) : base(uri, paramsRequest, outputStream, data)
        {
            this.ApplicationPath = applicationPath;
        }

        public override BaseResponse ExecuteRequest()
        {
            try
            {
                switch (Uri)
                {
                    case SET_HTTP_SERVER_PARAM_REST_URL:
                        RESTAction = new SetHttpServerParamRESTAction(Uri, ParamsRequest, OutputStream, Data, ApplicationPath);
                        break;                    
                    default:
                        // Null tells HttpServerService to fall back to its specific GET or POST
                        // handler.
                        return null;
                }

                // Read before DoWork; for the configuration action the interface call returns
                // true, so the service restarts after the new settings are written.
                _DoesRestartHttpServer = RESTAction.IsRestartNeeded();
                return RESTAction.DoWork();

            }
            catch (System.Exception exception)
            {               
                LOG.Error("Error executing request : ", exception);
                return new BaseResponse(exception);
            }         
        }       
    }
}
