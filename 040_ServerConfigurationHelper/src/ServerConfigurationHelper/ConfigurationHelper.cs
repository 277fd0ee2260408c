/*
 * Locates, reads and writes the servers.xml file that lists server instances, and builds WCF
 * bindings by name. GetConfigPath walks a fixed series of folders and returns the first
 * servers.xml it finds, throwing if none exists. GetServers, SaveServers and GetFilterVersion all
 * start from that path. When the search fails, GetServers falls back to a single default instance
 * built from application settings. SaveServers lets the search exception escape, so it only ever
 * writes to a servers.xml that already exists.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using WELMEVEX;
using System.Xml.Serialization;
using System.Xml;
using ServerConfigurationHelper.Properties;

#endregion

namespace ServerConfigurationHelper
{
    public static class ConfigurationHelper
    {
        /// <summary>
        /// Returns the deserialized configuration, or, when the lookup fails, a new one holding one
        /// instance built from the Settings defaults; that instance's Name is the DefaultServer
        /// value as well.
        /// </summary>
        public static ServerConfiguration GetServers()
        {
            string configPath;
            try
            {
                configPath = GetConfigPath();
            }
            catch (Exception)
            {
                // A failed search is not an error here: File.Exists returns false for a null path,
                // so control goes to the default configuration below.
                configPath = null;
            }
            if (File.Exists(configPath))
            {
                // FromTypes returns one serializer per type given, hence the [0];
                // FileShare.ReadWrite lets the file be read while another process has it open for
                // writing.
                XmlSerializer serializer = XmlSerializer.FromTypes(new Type[] { typeof(ServerConfiguration) })[0];
                using (FileStream fs = new FileStream(configPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    ServerConfiguration cfg = (ServerConfiguration)serializer.Deserialize(fs);
                    fs.Close();

                    // Id is marked XmlIgnore and never stored, so every load assigns fresh Guids,
                    // and ids from one load will not match those of the next.
                    foreach (ServerInstance i in cfg.Servers)
                        i.Id = Guid.NewGuid();

                    if (cfg.Version != null)
                    {
                        string[] version = cfg.Version.Split('.');
                        cfg.Version = version[0] + "." + version[1] + "." + version[2];
                    }

                    return cfg;
                }
            }
            else
                return new ServerConfiguration
                {
                    DefaultServer = Settings.Default.DefaultServer,
                    Servers = new List<ServerInstance>()
                    {
                        new ServerInstance
                        {
                            Id = Guid.NewGuid(),
                            Name = Settings.Default.DefaultServer,
                            Description = Settings.Default.DefaultInstanceDescription,
                            Port = Settings.Default.DefaultPort
                        }
                    }
                };
        }

        /// <summary>
        /// Overwrites the servers.xml found by GetConfigPath, since FileMode.Create truncates it;
        /// with no existing file the search exception propagates and nothing is written.
        /// </summary>
        public static void SaveServers(ServerConfiguration config)
        {
            string configPath = GetConfigPath();
            XmlSerializer serializer = XmlSerializer.FromTypes(new Type[] { typeof(ServerConfiguration) })[0];
            using (FileStream fs = new FileStream(configPath, FileMode.Create))
            {
                serializer.Serialize(fs, config);
                fs.Close();
            }
        }

        public static Version GetFilterVersion(string filterCode)
        {
            Version ver = null;

            string configPath = GetConfigPath();
            configPath = configPath.Replace("servers.xml", "filters.xml");
            if (File.Exists(configPath))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the document does not fetch external entities or DTDs while
                // loading.
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlElement xEl = doc.DocumentElement[filterCode + "_Version"];
                if (xEl != null)
                {
                    Version docVersion;
                    if (Version.TryParse(xEl.InnerText, out docVersion))
                        ver = docVersion;
                }
            }

            if (ver == null)
                throw new Exception("Unable to get version for filter code " + filterCode);

            return ver;
        }

        #region Privates

        /// <summary>
        /// Tries each candidate in turn and returns the first that exists: the app domain's base
        /// directory, the web application's bin folder, the folder above this assembly, the
        /// assembly's own folder, then a ZalbeRel folder under local application data. Every tried
        /// path is kept, so the exception can list them one per line.
        /// </summary>
        private static string GetConfigPath()
        {
            List<string> paths = new List<string>();

            string configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servers.xml");
            paths.Add(configPath);

            if (!File.Exists(configPath))
            {
                // ApplicationPhysicalPath is null outside an ASP.NET host; the empty-string
                // fallback turns this into a relative bin\servers.xml resolved against the current
                // directory.
                configPath = Path.Combine(System.Web.Hosting.HostingEnvironment.ApplicationPhysicalPath ?? String.Empty, "bin", "servers.xml");
                paths.Add(configPath);

                if (!File.Exists(configPath))
                {
                    configPath = Path.Combine(new FileInfo(Assembly.GetAssembly(typeof(ConfigurationHelper)).Location).Directory.FullName, "..", "servers.xml");
                    paths.Add(configPath);

                    if (!File.Exists(configPath))
                    {
                        configPath = Path.Combine(new FileInfo(Assembly.GetAssembly(typeof(ConfigurationHelper)).Location).Directory.FullName, "servers.xml");
                        paths.Add(configPath);

                        if (!File.Exists(configPath))
                        {
                            configPath = Path.Combine(
                                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                "ZalbeRel", "servers.xml");
                            paths.Add(configPath);

                            if (!File.Exists(configPath))
                                throw new Exception(String.Format("servers.xml not found. Searched: {0}", String.Join("\r\n", paths.ToArray())));
                        }
                    }
                }
            }

            return configPath;
        }

        /// <summary>
        /// Maps a binding type name, matched case-insensitively, to a new WCF binding built from
        /// the named binding configuration in the application's config file. Only BasicHttpBinding
        /// and WSHttpBinding accept an empty configuration name, and then they use their defaults.
        /// An unmatched name yields null rather than an exception.
        /// </summary>
        public static Binding GetBinding(string binding, string bindingConfiguration)
        {
            if (binding.Equals("CustomBinding", StringComparison.OrdinalIgnoreCase))
                return new CustomBinding(bindingConfiguration);

            if (binding.Equals("BasicHttpBinding", StringComparison.OrdinalIgnoreCase))
                return bindingConfiguration == String.Empty ? new BasicHttpBinding() : new BasicHttpBinding(bindingConfiguration);

            if (binding.Equals("NetMsmqBinding", StringComparison.OrdinalIgnoreCase))
                return new NetMsmqBinding(bindingConfiguration);

            if (binding.Equals("NetNamedPipeBinding", StringComparison.OrdinalIgnoreCase))
                return new NetNamedPipeBinding(bindingConfiguration);

            if (binding.Equals("NetPeerTcpBinding", StringComparison.OrdinalIgnoreCase))
                return new NetPeerTcpBinding(bindingConfiguration);

            if (binding.Equals("NetTcpBinding", StringComparison.OrdinalIgnoreCase))
                return new NetTcpBinding(bindingConfiguration);

            if (binding.Equals("WSDualHttpBinding", StringComparison.OrdinalIgnoreCase))
                return new WSDualHttpBinding(bindingConfiguration);

            if (binding.Equals("WSHttpBinding", StringComparison.OrdinalIgnoreCase))
                return bindingConfiguration == String.Empty ? new WSHttpBinding() : new WSHttpBinding(bindingConfiguration);

            if (binding.Equals("WSFederationHttpBinding", StringComparison.OrdinalIgnoreCase))
                return new WSFederationHttpBinding(bindingConfiguration);

            return null;
        }
        #endregion
    }
}
