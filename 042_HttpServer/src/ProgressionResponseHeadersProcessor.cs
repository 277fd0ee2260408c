/*
 * Applies side effects from a server response's headers: debug-mode handling through LogUtils and,
 * when a config path is given, replacing a stored password with a pass key received in a response
 * header.
 */
using System.Net;
using HttpServer.Configurations;
using Utilities;

namespace HttpServer
{
    public class ProgressionResponseHeadersProcessor
    {
        public static readonly string PASSKEY_HEADER = "X-Progression-PassKey";

        public static void ProcessResponseHeaders(WebResponse response, string path)
        {
            LogUtils.ManageDebugModeFromResponse(response);
            
            if (! string.IsNullOrEmpty(path))
            {
                ProcessPassKey(response, path);    
            }            
        }

        private static void ProcessPassKey(WebResponse response, string configFilePath)
        {
            if (response.Headers != null)
            {
                string passKeyHeader = response.Headers[PASSKEY_HEADER];
                if (! string.IsNullOrEmpty(passKeyHeader))
                {
                    HttpServerConfiguration config = HttpServerConfiguration.ReadFromXMLFile(configFilePath);
                    // Only a configuration that still has a password is rewritten; after the first
                    // swap the password is empty, so later pass key headers leave the file
                    // untouched.
                    if (! string.IsNullOrEmpty(config.Password))
                    {
                        config.Password = null;
                        config.PassKey = passKeyHeader;
                        
                        HttpServerService.WriteConfiguration(config, configFilePath);
                    }
                }
            }
        }
    }
}
