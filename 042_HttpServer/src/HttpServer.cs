/*
 * Abstract TCP listener that accepts connections on all interfaces and hands each one to a new
 * HttpProcessor, leaving GET and POST handling to subclasses. Listen blocks its calling thread
 * until Stop clears the active flag and stops the listener, and requests are served one after
 * another on that thread.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using log4net;
using Utilities;
using Utilities.Responses;

namespace HttpServer
{
    public abstract class HttpServer
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HttpServer));

        private const int SOCKET_EXCEPTION_NUMBER_ALLOWED = 10004;
        private const int SOCKET_EXCEPTION_PORT_ALREADY_IN_USE = 10048;

        private volatile TcpListener _Listener;
        private int _Port;
        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }
        private volatile bool _IsActive = true;


        public HttpServer(int pPort)
        {
            // Port 0 falls back to 8888.
            if (pPort == 0)
                pPort = 8888;

            Port = pPort;           
        }

        public void Listen()
        {
            try
            {
                _Listener = new TcpListener(IPAddress.Any, _Port);
                _Listener.Start();

                while (_IsActive)
                {
                    // The next connection is accepted only after Process returns, so a slow
                    // request delays all others; per-request errors are logged and the loop
                    // continues.
                    TcpClient s = _Listener.AcceptTcpClient();
                    HttpProcessor processor = new HttpProcessor(s, this);
                    try
                    {
                        processor.Process();
                    }
                    catch (Exception exception)
                    {
                        LOG.Error("Unexpected error while processing HTTP request: " + exception.Message, exception);
                    }
                }
            }
            catch (Exception exception)
            {
                // Stopping the listener interrupts the blocking accept with a SocketException.
                // Code 10004 is treated as that normal shutdown and is not logged, while 10048
                // adds a hint that the port is already in use.
                SocketException socketEx = exception.GetType() == typeof(SocketException) ? (SocketException)exception : null;
                if (socketEx == null || (socketEx != null && socketEx.ErrorCode != SOCKET_EXCEPTION_NUMBER_ALLOWED))
                {
                    LOG.Error("Error listening ...", exception);
                    if (socketEx != null && socketEx.ErrorCode == SOCKET_EXCEPTION_PORT_ALREADY_IN_USE)
                    {
                        LOG.Error("Port number is already used. Change Http Server configuration to allow it to listen to another port.", exception);
                    }
                }
            }
        }

        public void Stop()
        {
            try
            {
                _IsActive = false;
                _Listener.Stop();
            }
            catch (Exception exception)
            {
                LOG.Error("Error trying to stop httpServer", exception);                
            }
        }

        public abstract BaseResponse HandleGETRequest(HttpProcessor p);
        public abstract BaseResponse HandlePOSTRequest(HttpProcessor p, StreamReader inputData);
    }    
}
