/*
 * Holds the configuration file name as a shared constant.
 */
namespace HttpServer
{
    public class HttpServerUtils
    {
        public const string HTTP_SERVER_CONFIG_FILE_NAME = "HttpServer.config";

        public HttpServerUtils()
        {            
        }
    }    
}
