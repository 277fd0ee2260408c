/*
 * Holds the server's settings, loads them from a HttpServer.config file in a given folder, checks
 * that the required ones are present, and builds module URLs from a base URI. ReadFromXMLFile
 * deserializes the file when it exists, and otherwise starts from the constructor defaults. Either
 * way it sets ConfigPath afterwards, because that property is excluded from the XML.
 */
using Utilities;
using log4net;
using System;
using System.Xml.Serialization;
using System.Text;

namespace HttpServer.Configurations
{
    public class HttpServerConfiguration
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HttpServerConfiguration));

        public string ProgressionLiveUrl { get; set; }

        public int HttpServerListeningPort { get; set; }

        public string Username { get; set; }
        public string Password { get; set; }
        public string PassKey { get; set; }

        [XmlIgnore]
        public string ConfigPath { get; set; }

        public bool DisableIPLookup { get; set; }

        public HttpServerConfiguration()
        {
            // These defaults apply when no file exists or reading fails.
            this.HttpServerListeningPort = 8888;
            this.DisableIPLookup = true;
        }

        public static String BuildUrl(Uri uri, String cieName, String moduleName)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(uri.Scheme).Append("://").Append(uri.Authority)
                .Append("/server/modules/").Append(cieName)
                .Append("/").Append(moduleName);

            LOG.Info("URL built : " + builder.ToString());
            return builder.ToString();
        }

        public bool IsValid()
        {
            // A valid configuration needs the URL and user name, plus at least one of Password or
            // PassKey.
            if (string.IsNullOrEmpty(ProgressionLiveUrl) || string.IsNullOrEmpty(Username)
                || (string.IsNullOrEmpty(Password) && string.IsNullOrEmpty(PassKey))  )
            {
                return false;
            }

            return true;
        }

        public static HttpServerConfiguration ReadFromXMLFile(string path)
        {
            string filename = path + "\\HttpServer.config";
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    string xml = FileUtils.ReadFile(filename);
                    HttpServerConfiguration ret = XmlUtils.LoadFromXMLString<HttpServerConfiguration>(xml);
                    ret.ConfigPath = path;

                    return ret;
                }

                HttpServerConfiguration config = new HttpServerConfiguration();
                HttpServerService.WriteConfiguration(config, path);
                config.ConfigPath = path;
                return config;
            }
            catch (Exception exception)
            {
                LOG.Error("Unable to read file : " + filename, exception);
            }
            // This is reached only after an exception, and leaves ConfigPath null.
            return new HttpServerConfiguration();
        }
    }
}
