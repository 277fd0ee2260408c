/*
 * Starts the sync service and the platform as real processes. A temporary folder receives the test
 * binaries and two config files that point the service at the platform's free port, then
 * SyncPlatform.exe and mono-service are launched there. Tests check the platform's received.log,
 * the service's jobStates.json and HTTP answers. Send, Body and WaitFor are shared with
 * SyncRulesTests, and disposal stops the service, then the platform, then deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The sync service as it is started: ZalberelWindowsService.exe under mono-service, from a folder
    /// holding its settings, with the sync platform's stand-in beside it.
    /// </summary>
    public class SyncServiceTests
    {
        /// <summary>
        /// Binding to port 0 lets the OS pick a free loopback port, and the listener is stopped so
        /// the returned number can be handed to a child process.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static Process Start(string file, string arguments, string folder)
        {
            // UseShellExecute must be false for EnvironmentVariables to apply. MONO_IOMAP=all
            // turns on Mono's case-insensitive path mapping for the child.
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { WorkingDirectory = folder, UseShellExecute = false };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        internal static HttpWebResponse Send(string method, string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // A POST needs an explicit zero ContentLength to be sent with an empty body.
            if (method == "POST")
                request.ContentLength = 0;
            // GetResponse throws on 4xx and 5xx statuses, and the filter returns the attached
            // response so tests can assert on the status. Failures with no response still throw.
            try { return (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { return (HttpWebResponse)e.Response; }
        }

        internal static string Body(HttpWebResponse response)
        {
            // Disposing the reader also closes the response stream.
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// Polls every 100 ms, up to 300 times (about 30 s), and counts literal, non-overlapping
        /// matches of text. A missing file counts as empty. For example, times 3 waits for the
        /// third "LastEnd": " before returning the content.
        /// </summary>
        internal static string WaitFor(string file, string text, int times = 1)
        {
            for (int i = 0; i < 300; i++)
            {
                string content = File.Exists(file) ? File.ReadAllText(file) : "";
                if (Regex.Matches(content, Regex.Escape(text)).Count >= times)
                    return content;
                Thread.Sleep(100);
            }
            throw new TimeoutException(text + " never reached " + file);
        }

        /// <summary>
        /// ZalberelWindowsService.exe started under mono-service from a copy of the test's bin folder,
        /// with the platform's stand-in (its data in <see cref="Platform"/>); both are stopped on dispose.
        /// </summary>
        internal sealed class StartedService : IDisposable
        {
            /// <summary>
            /// The folder holds the copied binaries, both config files, the platform's data and the
            /// service's lock and output files.
            /// </summary>
            private readonly TestFolder folder = new TestFolder();
            private readonly Process platformProcess;
            /// <summary>
            /// mono-service writes the service's process id to this file, and Dispose kills that
            /// id.
            /// </summary>
            private readonly string lockFile;

            public string Folder { get { return folder.Path; } }
            public string Platform { get; private set; }
            public string Url { get; private set; }

            public StartedService(string httpSettings, string accountingSettings, string invoicesToCreate = null)
            {
                // CodeBase is a URI, and its LocalPath gives the folder of the test assembly.
                string bin = Path.GetDirectoryName(new Uri(typeof(SyncServiceTests).Assembly.CodeBase).LocalPath);
                // Only .dll, .exe and .config files are copied, which is enough for the service
                // and the platform to run from Folder.
                foreach (string file in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe") || f.EndsWith(".config")))
                    File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
                Platform = Directory.CreateDirectory(Path.Combine(Folder, "platform")).FullName;
                // The invoices file is written only when the caller supplies one.
                if (invoicesToCreate != null)
                    File.WriteAllText(Path.Combine(Platform, "invoicesToCreate.json"), invoicesToCreate);
                int platformPort = FreePort(), servicePort = FreePort();
                Url = "http://127.0.0.1:" + servicePort;
                // The service listens on servicePort, reaches the platform on platformPort and
                // authenticates as sync/secret, which the heartbeat assertion checks. httpSettings
                // is spliced inside the root element.
                File.WriteAllText(Path.Combine(Folder, "HttpServer.config"), "<HttpServerConfiguration><ProgressionLiveUrl>http://127.0.0.1:" + platformPort
                    + "</ProgressionLiveUrl><HttpServerListeningPort>" + servicePort + "</HttpServerListeningPort><Username>sync</Username><Password>secret</Password>"
                    + httpSettings + "</HttpServerConfiguration>");
                // accountingSettings, such as cron expressions and credentials, goes inside the
                // root element next to the fixed connection.
                File.WriteAllText(Path.Combine(Folder, "AccountingService.config"), "<AccountingServiceConfig><ZalbeRelServerConnection>127.0.0.1:8000</ZalbeRelServerConnection>"
                    + accountingSettings + "</AccountingServiceConfig>");

                // The platform gets its port and its data folder as arguments, and it writes
                // received.log into that folder.
                platformProcess = Start("mono", "SyncPlatform.exe " + platformPort + " " + Platform, Folder);
                lockFile = Path.Combine(Folder, "service.lock");
                // sh -c allows the redirect into service.out. mono-service daemonizes, so
                // WaitForExit returns once it has launched while the service keeps running.
                Start("sh", "-c \"mono-service -l:" + lockFile + " -d:" + Folder + " ZalberelWindowsService.exe > service.out 2>&1\"", Folder).WaitForExit();
            }

            public void Dispose()
            {
                // The lock file exists only if the service started. Its content is the process id
                // passed to kill.
                if (File.Exists(lockFile))
                    Start("kill", File.ReadAllText(lockFile).Trim(), Folder).WaitForExit();
                if (!platformProcess.HasExited)
                    platformProcess.Kill();
                // The folder is deleted last, after both processes are stopped. TestFolder ignores
                // an IOException from the delete.
                folder.Dispose();
            }
        }

        [Fact]
        public void TheStartedServiceAnswersItsRoutesPushesAndRunsItsJobsAgainstThePlatform()
        {
            // Clients and products run daily at 12 and invoices hourly, so the start-up runs do
            // the work. One invoice to create, T-7, is given to the platform.
            using (StartedService service = new StartedService("<DisableIPLookup>false</DisableIPLookup>",
                "<ZalbeRelUsername>admin</ZalbeRelUsername><ZalbeRelPassword>pass</ZalbeRelPassword><ZalbeRelEnterprise>Demo</ZalbeRelEnterprise>"
                + "<CronSyncClients>0 0 12 1/1 * ? *</CronSyncClients><CronSyncProducts>0 0 12 1/1 * ? *</CronSyncProducts><CronCreateInvoices>0 0 * 1/1 * ? *</CronCreateInvoices>",
                "[{\"Sale\":{\"Number\":\"S-1\"},\"TxId\":7,\"TxCode\":\"T-7\"}]"))
            {
                string received = Path.Combine(service.Platform, "received.log");
                // Every later assertion reads this single snapshot of the platform's log.
                string log = WaitFor(received, "/updateMeta/lastSyncInvoiceCreation");
                // The heartbeat carries the username and password from HttpServer.config.
                Assert.Contains("\"path\":\"/HEARTBEAT\",\"user\":\"sync\",\"password\":\"secret\"", log);
                // The UPDATE body sends the service's own URL, including its listening port.
                Assert.Matches("\"path\":\"/UPDATE\".*\"body\":\"value=http:.*:" + new Uri(service.Url).Port + "\"", log);
                Assert.Contains("\"path\":\"/getQueryParams/Client\"", log);
                Assert.Contains("\"path\":\"/updateCreatedInvoices\"", log);
                // The TxCode appears escaped because it sits inside a JSON string in the log.
                Assert.Contains("\\\"TxCode\\\":\\\"T-7\\\"", log);
                Assert.Contains("LoginFailedException", log);
                // The invoice's outcome is recorded in the job states as a message starting with
                // its TxCode.
                WaitFor(Path.Combine(service.Folder, "jobStates.json"), "T-7 : ");

                string url = service.Url;
                HttpWebResponse states = Send("GET", url + "/local/jobStates");
                Assert.Equal(HttpStatusCode.OK, states.StatusCode);
                Assert.Contains("\"createInvoices\"", Body(states));
                Assert.Equal(HttpStatusCode.NotFound, Send("GET", url + "/unknown").StatusCode);
                // An unknown route and an unknown job name both answer 404.
                Assert.Equal(HttpStatusCode.NotFound, Send("POST", url + "/local/triggerJob?name=unknown").StatusCode);
                HttpWebResponse echo = Send("GET", url + "/echo?echo=hi&id=1");
                // The echo route answers 500 and returns the LoginFailedException in its body.
                Assert.Equal(HttpStatusCode.InternalServerError, echo.StatusCode);
                Assert.Contains("LoginFailedException", Body(echo));
            }
        }
    }
}
