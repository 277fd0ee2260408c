/*
 * Periodically pushes a list of DataToPush items to a remote URL built from the configuration. On
 * each timer tick, under one lock, it prunes the list, raises RefreshDataToPush so the subscriber
 * can refill it, then posts every item in CreatedOn order as form data. Start runs one such cycle
 * at once after starting the timer. Responses pass through ProgressionResponseHeadersProcessor,
 * which may replace the stored password with a pass key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using log4net;
using Utilities;
using Timer = System.Timers.Timer;
using System.Timers;
using HttpServer.Configurations;

namespace HttpServer
{
    public class PushDataToProgression
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(PushDataToProgression));

        public const int DEFAULT_INTERVAL_SECONDES = 900; // 15 min

        public delegate void RefreshDataToPushDelegate();
        public event RefreshDataToPushDelegate RefreshDataToPush;

        public List<DataToPush> DataToPushes { get; set; }
        public HttpServerConfiguration HttpServerConfiguration { get; set; }
        public string HostUrl
        {
            get { return _HostUrl;  }
        }
        public string BaseUrl { get; set; }
        public bool UseHttps { get; set; }
        public bool DoesStackRequestToSend
        {
            get { return _DoesStackRequestToSend; }
        }

        private string _HostUrl = string.Empty;
        private bool _DoesStackRequestToSend = false;

        public PushDataToProgression(HttpServerConfiguration httpServerConfig)
        {
            HttpServerConfiguration = httpServerConfig;
            UseHttps = true;
            DataToPushes = new List<DataToPush>();
            
        }

        private Timer _timer;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on pool threads, so this lock keeps ticks and the
        /// initial send in Start from running cycles at the same time.
        /// </summary>
        private readonly object _sendLock = new object();
        private void OnTimedEvent(Object source, ElapsedEventArgs eventArg)
        {
            try
            {
                lock (_sendLock)
                {
                    // Until one item has been sent successfully, the whole list is cleared on each
                    // tick. After that only sent items are removed, so an item that failed to send
                    // stays queued for the next tick alongside whatever the refresh adds.
                    if (DoesStackRequestToSend)
                    {
                        DataToPushes.RemoveAll(x => x.DataSent);
                    }
                    else
                    {
                        DataToPushes.Clear();
                    }
                    // Raised without a null check; HttpServerService subscribes before calling
                    // Start.
                    RefreshDataToPush();
                    SendData();
                }
            }
            catch (Exception exception)
            {
                LOG.Error("Problem with timedEvent", exception);
            }            
        }

        private void SendData()
        {
            try
            {
                if (DataToPushes != null)
                {
                    var nbData = DataToPushes.Count;

                    // Oldest items are sent first.
                    var queryList = DataToPushes.OrderBy(t => t.CreatedOn);

                    foreach (DataToPush dataToPush in queryList)
                    {
                        string url = HttpServerConfiguration.ProgressionLiveUrl + @"/" + dataToPush.Action;

                        LOG.Info(string.Format("Sending : {0} to {1}", dataToPush.Value, url));

                        string data = "value=" + dataToPush.Value;
                        HttpWebRequest request = ProgressionWebRequestFactory.Create(url, HttpServerConfiguration.Username, HttpServerConfiguration.Password, HttpServerConfiguration.PassKey, dataToPush.SdkVersion, dataToPush.WsVersion);                        
                        request.ContentType = @"application/x-www-form-urlencoded";

                        Stream requestStream = null;
                        WebResponse response = null;
                        try
                        {
                            if (dataToPush != null)
                            {
                                byte[] byteData = Encoding.UTF8.GetBytes(data);
                                request.ContentLength = byteData.Length;
                                requestStream = request.GetRequestStream();
                                requestStream.Write(byteData, 0, byteData.Length);
                            }

                            response = request.GetResponse();

                            ProgressionResponseHeadersProcessor.ProcessResponseHeaders(response, HttpServerConfiguration.ConfigPath);
                            LogUtils.ManageDebugModeFromResponse(response);
                        }
                        catch (WebException webException)
                        {
                            // Closing the error response frees the connection before the exception
                            // leaves this item.
                            if (webException.Response != null) webException.Response.Close();
                            // The rethrow reaches the outer catch, which ends the loop, so later
                            // items in this tick are not sent.
                            throw;
                        }
                        finally
                        {
                            if (response != null) response.Close();

                            if (requestStream != null) requestStream.Close();
                        }

                        // Only reached when the post succeeded; setting the flags here is what
                        // lets a later tick keep unsent items instead of clearing them.
                        dataToPush.DataSent = true;

                        _DoesStackRequestToSend = true;
                    }
                }
            }
            catch (Exception exception)
            {
                LOG.Error("Problem sending data", exception);
            }
        }

        public void Stop()
        {
            try
            {
                LOG.Info("Stopping Push Data...");
                // Stopping before detaching prevents new Elapsed events, but a tick already
                // running may still finish.
                _timer.Stop();
                _timer.Elapsed -= OnTimedEvent;
                _timer.Dispose();                
                LOG.Info("Push Data stopped");
            }
            catch (Exception exception)
            {
                LOG.Error("Problem stopping push data", exception);
            }
        }

        public void Start(HttpServerConfiguration httpServerConfig)
        {
            try
            {               
                int intervalSeconds = DEFAULT_INTERVAL_SECONDES;
                // The interval is 900 seconds only when IP lookup is disabled; otherwise the timer
                // fires every 60 seconds.
                if (!httpServerConfig.DisableIPLookup)
                {
                    intervalSeconds = 60;
                }

                // Seconds are converted to the timer's milliseconds, so 60 becomes 60000.
                _timer = new Timer(intervalSeconds * 1000);
                _timer.Elapsed += OnTimedEvent;
                _timer.Start();

                // The first cycle runs on the calling thread right away instead of waiting one
                // interval, and the lock keeps it apart from any tick that fires meanwhile.
                lock (_sendLock)
                {
                    RefreshDataToPush();
                    SendData();
                }
            }
            catch (Exception exception)
            {
                LOG.Error("Problem starting push data", exception);
            }
        }
    }    
}
