using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static Process Start(string file, string arguments, string folder)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { WorkingDirectory = folder, UseShellExecute = false };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        internal static HttpWebResponse Send(string method, string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            if (method == "POST")
                request.ContentLength = 0;
            try { return (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { return (HttpWebResponse)e.Response; }
        }

        internal static string Body(HttpWebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        internal static string WaitFor(string file, string text)
        {
            for (int i = 0; i < 300; i++)
            {
                string content = File.Exists(file) ? File.ReadAllText(file) : "";
                if (content.Contains(text))
                    return content;
                Thread.Sleep(100);
            }
            throw new TimeoutException(text + " never reached " + file);
        }

        [Fact]
        public void TheStartedServiceAnswersItsRoutesPushesAndRunsItsJobsAgainstThePlatform()
        {
            using (TestFolder folder = new TestFolder())
            {
                string bin = Path.GetDirectoryName(new Uri(typeof(SyncServiceTests).Assembly.CodeBase).LocalPath);
                foreach (string file in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe") || f.EndsWith(".config")))
                    File.Copy(file, Path.Combine(folder.Path, Path.GetFileName(file)));
                string platform = Directory.CreateDirectory(Path.Combine(folder.Path, "platform")).FullName;
                File.WriteAllText(Path.Combine(platform, "invoicesToCreate.json"), "[{\"Sale\":{\"Number\":\"S-1\"},\"TxId\":7,\"TxCode\":\"T-7\"}]");
                int platformPort = FreePort(), servicePort = FreePort();
                File.WriteAllText(Path.Combine(folder.Path, "HttpServer.config"), "<HttpServerConfiguration><ProgressionLiveUrl>http://127.0.0.1:" + platformPort
                    + "</ProgressionLiveUrl><HttpServerListeningPort>" + servicePort + "</HttpServerListeningPort><Username>sync</Username><Password>secret</Password>"
                    + "<DisableIPLookup>false</DisableIPLookup></HttpServerConfiguration>");
                File.WriteAllText(Path.Combine(folder.Path, "AccountingService.config"), "<AccountingServiceConfig><ZalbeRelServerConnection>127.0.0.1:8000</ZalbeRelServerConnection>"
                    + "<ZalbeRelUsername>admin</ZalbeRelUsername><ZalbeRelPassword>pass</ZalbeRelPassword><ZalbeRelEnterprise>Demo</ZalbeRelEnterprise>"
                    + "<CronSyncClients>0 0 12 1/1 * ? *</CronSyncClients><CronSyncProducts>0 0 12 1/1 * ? *</CronSyncProducts><CronCreateInvoices>0 0 * 1/1 * ? *</CronCreateInvoices></AccountingServiceConfig>");

                Process stand = Start("mono", "SyncPlatform.exe " + platformPort + " " + platform, folder.Path);
                string lockFile = Path.Combine(folder.Path, "service.lock");
                Start("sh", "-c \"mono-service -l:" + lockFile + " -d:" + folder.Path + " ZalberelWindowsService.exe > service.out 2>&1\"", folder.Path).WaitForExit();
                try
                {
                    string received = Path.Combine(platform, "received.log");
                    string log = WaitFor(received, "/updateMeta/lastSyncInvoiceCreation");
                    Assert.Contains("\"path\":\"/HEARTBEAT\",\"user\":\"sync\",\"password\":\"secret\"", log);
                    Assert.Contains("\"path\":\"/UPDATE\"", log);
                    Assert.Contains("\"path\":\"/getQueryParams/Client\"", log);
                    Assert.Contains("\"path\":\"/updateCreatedInvoices\"", log);
                    Assert.Contains("\\\"TxCode\\\":\\\"T-7\\\"", log);
                    Assert.Contains("LoginFailedException", log);
                    WaitFor(Path.Combine(folder.Path, "jobStates.json"), "T-7 : ");

                    string url = "http://127.0.0.1:" + servicePort;
                    HttpWebResponse states = Send("GET", url + "/local/jobStates");
                    Assert.Equal(HttpStatusCode.OK, states.StatusCode);
                    Assert.Contains("\"createInvoices\"", Body(states));
                    Assert.Equal(HttpStatusCode.NotFound, Send("GET", url + "/unknown").StatusCode);
                    Assert.Equal(HttpStatusCode.NotFound, Send("POST", url + "/local/triggerJob?name=unknown").StatusCode);
                    HttpWebResponse echo = Send("GET", url + "/echo?echo=hi&id=1");
                    Assert.Equal(HttpStatusCode.InternalServerError, echo.StatusCode);
                    Assert.Contains("LoginFailedException", Body(echo));
                }
                finally
                {
                    if (File.Exists(lockFile))
                        Start("kill", File.ReadAllText(lockFile).Trim(), folder.Path).WaitForExit();
                    if (!stand.HasExited)
                        stand.Kill();
                }
            }
        }
    }
}
