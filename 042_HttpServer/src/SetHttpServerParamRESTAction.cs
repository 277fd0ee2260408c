/*
 * Saves a new server configuration from a JSON request body: the body is deserialized, serialized
 * to XML and written to the application folder's config file. The action then reports that a
 * restart is needed so the new settings take effect.
 */
using System.Collections.Generic;
using System.IO;
using HttpServer.Configurations;
using log4net;
using Utilities;
using Utilities.Responses;

namespace HttpServer
{
    public class SetHttpServerParamRESTAction : BaseRESTAction, IRESTAction
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(SetHttpServerParamRESTAction));                

        public string ApplicationPath { get; set; }

        public SetHttpServerParamRESTAction(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream, string data, string applicationPath) : base(uri, paramsRequest, outputStream, data)
        {
            ApplicationPath = applicationPath;
        }

        public BaseResponse DoWork()
        {
            HttpServerConfiguration config = JSonConverter.ConvertJSonToObject<HttpServerConfiguration>(Data);
            string strConfig = XmlUtils.ToXml(config);
            FileUtils.WriteInFile(ApplicationPath + @"\HttpServer.config", strConfig);
            return new SuccessResponse();
        }

        public bool IsRestartNeeded()
        {
            // GenericMapperREST reads this through IRESTAction, which makes HttpServerService call
            // Restart and reload the configuration.
            return true;
        }
    }
}
