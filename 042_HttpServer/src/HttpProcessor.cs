/*
 * Handles one accepted TCP connection. It reads the request line and headers byte by byte from a
 * buffered stream, buffers any POST body up to Content-Length in memory, and passes itself to the
 * owning HttpServer, whose response is written back before the socket closes. Handlers read the
 * public fields filled by parsing (method, path without query, decoded query parameters, headers,
 * output writer), so ParseRequest and ReadHeaders must run before either Handle method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using HttpServer.Configurations;
using log4net;
using Utilities;
using Utilities.Responses;

namespace HttpServer
{
    public class HttpProcessor
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(HttpProcessor));

        private static int MAX_POST_SIZE = 10485760;
        private const int BUF_SIZE = 4096;

        public TcpClient socket;

        public HttpServer srv;

        private Stream inputStream;
        public StreamWriter outputStream;

        public string http_method;
        public string http_full_url;
        public string http_protocol_versionstring;
        public Hashtable httpHeaders = new Hashtable();

        public string http_url_without_params;
        public IDictionary<string, string> http_params = new Dictionary<string, string>();
        
        public HttpProcessor(TcpClient s, HttpServer srv)
        {
            this.socket = s;
            this.srv = srv;
        }

        //Read time out : 5s
        private string StreamReadLine(Stream inputStream)
        {
            // The counter drops only on reads that return -1, each followed by a 1 ms sleep, so
            // after 5000 empty reads the line ends with whatever was collected. Carriage returns
            // are skipped, and each byte becomes one char, so multi-byte UTF-8 is not decoded.
            int nbTimoutNoData = 5000; // wait for 5s
            int next_char;
            string data = "";
            while (nbTimoutNoData > 0)
            {
                next_char = inputStream.ReadByte();
                if (next_char == '\n') break;
                if (next_char == '\r') continue;
                if (next_char == -1)
                {
                    Thread.Sleep(1);
                    nbTimoutNoData--;
                    continue;
                }
                data += Convert.ToChar(next_char);
            }
            return data;
        }

        public bool Encrypted
        {
            get
            {
                // Hashtable keys are case-sensitive and the value must equal "true" exactly, so a
                // header sent as "True", or under a name in different casing, is treated as
                // unencrypted.
                return httpHeaders != null && httpHeaders.ContainsKey("X-Progression-Encrypted") && httpHeaders["X-Progression-Encrypted"] != null
                       && httpHeaders["X-Progression-Encrypted"].Equals("true");
            }
        }
        
        public void Process()
        {
            // we can't use a StreamReader for input, because it buffers up extra data on us inside it's
            // "processed" view of the world, and we want the data raw after the headers
            inputStream = new BufferedStream(socket.GetStream());

            // we probably shouldn't be using a streamwriter for all output from handlers either
            outputStream = new StreamWriter(new BufferedStream(socket.GetStream()));
            
            try
            {                
                ParseRequest();
                ReadHeaders();
                if (http_method.Equals("GET"))
                {
                    // The response is encrypted on the way out when the request said its body was
                    // encrypted.
                    HandleGETRequest().Write(outputStream, Encrypted);
                }
                else if (http_method.Equals("POST"))
                {
                    HandlePOSTRequest().Write(outputStream, Encrypted);
                }
                else
                {
                    throw new Exception("Method not supported " + http_method);
                }             
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: " + e.ToString());
                BaseResponse errResp = new BaseResponse(e);
                // Error responses are written without encryption, whatever the request flag says.
                errResp.Write(outputStream, false);                
            }
            finally
            {                
                inputStream = null;
                outputStream = null;                
                // Each connection serves exactly one request; the socket closes after the
                // response.
                socket.Close();
            }
        }

        public void
            ParseRequest()
        {
            // Example: "get /a%20b?x=1&y=k=v HTTP/1.1" gives method GET, http_url_without_params
            // as "/a%20b" decoded by NetworkUtils, and params x = "1" and y = "k=v", because each
            // pair splits on its first '=' only.
            String request = StreamReadLine(inputStream);
            string[] tokens = request.Split(' ');
            // Exactly three tokens are required, so a path that contains a raw space, or a line
            // with no protocol version, fails here.
            if (tokens.Length != 3)
            {
                throw new Exception("invalid http request line");
            }
            http_method = tokens[0].ToUpper();
            http_full_url = NetworkUtils.DecodeUrlString(tokens[1]);
            http_protocol_versionstring = tokens[2];
            http_url_without_params = NetworkUtils.DecodeUrlString(tokens[1].Split(new char[] { '?' })[0]);

            if (!(tokens[1].Split(new char[]{'?'}).Length < 2))
            {
                // Only the text between the first and second '?' is parsed; anything after a
                // second '?' is dropped.
                string stringParams = tokens[1].Split(new char[] { '?' })[1];
                string[] queryParams = stringParams.Split(new char[] { '&' });
                if (queryParams != null)
                {
                    foreach (string queryParam in queryParams)
                    {
                        string[] values = queryParam.Split(new char[] {'='}, 2);
                        string paramName = string.Empty;
                        string paramValue = string.Empty;

                        if (values != null)
                        {
                            if (values.Length > 0) paramName = NetworkUtils.DecodeUrlString(values[0]);
                            if (values.Length > 1) paramValue = NetworkUtils.DecodeUrlString(values[1]);
                        }

                        // A name without '=' gets an empty value, and a repeated name makes
                        // Dictionary.Add throw, which Process turns into an error response.
                        http_params.Add(paramName, paramValue);
                    }
                }
            }
        }

        public void
            ReadHeaders()
        {
            String line;
            while ((line = StreamReadLine(inputStream)) != null)
            {
                // A blank line ends the header block, leaving the stream positioned at the body.
                if (line.Equals(""))
                {
                    return;
                }

                int separator = line.IndexOf(':');
                if (separator == -1)
                {
                    throw new Exception("invalid http header line: " + line);
                }
                String name = line.Substring(0, separator);
                int pos = separator + 1;
                while ((pos < line.Length) && (line[pos] == ' '))
                {
                    pos++; // strip any spaces
                }

                string value = line.Substring(pos, line.Length - pos);
                // A repeated header keeps only its last value.
                httpHeaders[name] = value;
            }
        }

        public BaseResponse HandleGETRequest()
        {
            return srv.HandleGETRequest(this);
        }

        public BaseResponse HandlePOSTRequest()
        {
            // this post data processing just reads everything into a memory stream.
            // this is fine for smallish things, but for large stuff we should really
            // hand an input stream to the request processor. However, the input stream 
            // we hand him needs to let him see the "end of the stream" at this content 
            // length, because otherwise he won't know when he's seen it all! 

            int content_len = 0;
            // Without Content-Length the body stays empty and the handler receives an empty
            // reader.
            MemoryStream ms = new MemoryStream();
            if (this.httpHeaders.ContainsKey("Content-Length"))
            {
                content_len = Convert.ToInt32(this.httpHeaders["Content-Length"]);
                // MAX_POST_SIZE is 10 × 1024 × 1024 bytes; a non-numeric length makes
                // Convert.ToInt32 throw before this check.
                if (content_len > MAX_POST_SIZE)
                {
                    throw new Exception(
                        String.Format("POST Content-Length({0}) too big for this simple server",
                                      content_len));
                }
                byte[] buf = new byte[BUF_SIZE];
                int to_read = content_len;
                while (to_read > 0)
                {
                    // Reads at most one buffer at a time; for 10000 bytes the reads request 4096,
                    // then 4096, then 1808.
                    int numread = this.inputStream.Read(buf, 0, Math.Min(BUF_SIZE, to_read));
                    if (numread == 0)
                    {
                        if (to_read == 0)
                        {
                            break;
                        }
                        else
                        {
                            throw new Exception("client disconnected during post");
                        }
                    }
                    to_read -= numread;
                    ms.Write(buf, 0, numread);
                }
                // Rewinds so the StreamReader handed to the server starts at the first body byte.
                ms.Seek(0, SeekOrigin.Begin);
            }
            return this.srv.HandlePOSTRequest(this, new StreamReader(ms));
        }
    }    
}
