/*
 * Sets up log4net in code for one module and later lets the sync platform change its verbosity.
 * InitializeLog4net gives the calling assembly's root logger a single rolling file and logs a
 * start line. ManageDebugModeFromResponse is then handed the platform's replies and sets the root
 * level of every repository from the debug header.
 */
using System.IO;
using System.Net;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace Utilities
{
    public static class LogUtils
    {
        /// <summary>
        /// Header by which the sync platform turns the debug log on ("true") or off.
        /// </summary>
        public const string DEBUG_HEADER = "X-Progression-Debug";

        /// <summary>
        /// What InitializeLog4net needs: the module for the file name and start line, the platform
        /// URL to log, the base folder, and the assembly whose version is logged.
        /// </summary>
        public class LogContext
        {
            public string Module { get; private set; }
            public string LiveUrl { get; private set; }
            public string Path { get; private set; }
            public Assembly Assembly { get; private set; }

            public LogContext(string module, string liveUrl, string path, Assembly assembly)
            {
                Module = module;
                LiveUrl = liveUrl;
                Path = path;
                Assembly = assembly;
            }
        }

        /// <summary>
        /// Logs at INFO level to logs/{module}.log under the context's folder, rolling by size.
        /// </summary>
        public static void InitializeLog4net(LogContext context)
        {
            // GetCallingAssembly gives the assembly that called this method, so the appender goes
            // into that caller's repository.
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(Assembly.GetCallingAssembly());
            PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception");
            // A log4net layout or appender must be activated before use.
            layout.ActivateOptions();

            RollingFileAppender appender = new RollingFileAppender();
            appender.File = System.IO.Path.Combine(System.IO.Path.Combine(context.Path, "logs"), context.Module + ".log");
            appender.AppendToFile = true;
            // Size rolling keeps the current file plus at most 5 backups of 5 MB each, 30 MB in
            // all. StaticLogFileName keeps the current file's name fixed.
            appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            appender.MaxSizeRollBackups = 5;
            appender.MaximumFileSize = "5MB";
            appender.StaticLogFileName = true;
            appender.Layout = layout;
            appender.ActivateOptions();

            // Clearing first makes a second call replace the appender instead of writing every
            // line twice.
            hierarchy.Root.RemoveAllAppenders();
            hierarchy.Root.AddAppender(appender);
            hierarchy.Root.Level = Level.Info;
            hierarchy.Configured = true;

            LogManager.GetLogger(typeof(LogUtils)).Info(string.Format("{0} {1} logging (platform: {2})",
                context.Module, context.Assembly == null ? null : context.Assembly.GetName().Version, context.LiveUrl));
        }

        /// <summary>
        /// Follows the platform's debug header: DEBUG level while it says "true", INFO once it says otherwise.
        /// </summary>
        public static void ManageDebugModeFromResponse(WebResponse response)
        {
            if (response == null || response.Headers == null)
                return;
            string debug = response.Headers[DEBUG_HEADER];
            // A reply without the header leaves the level unchanged.
            if (debug == null)
                return;
            foreach (log4net.Repository.ILoggerRepository repository in LogManager.GetAllRepositories())
            {
                Hierarchy hierarchy = repository as Hierarchy;
                if (hierarchy != null)
                    hierarchy.Root.Level = "true".Equals(debug.Trim().ToLowerInvariant()) ? Level.Debug : Level.Info;
            }
        }
    }
}
