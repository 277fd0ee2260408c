/*
 * Concrete server that forwards each parsed GET or POST to handlers attached through its two
 * events, and turns any exception into an error BaseResponse instead of letting it reach the
 * connection loop. POST bodies are read to the end as text and are decrypted first when the
 * request carries the encrypted flag.
 */
using System;
using System.IO;
using log4net;
using Utilities;
using Utilities.Responses;

namespace HttpServer
{
    public class DortaTixHttpServer : HttpServer
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(DortaTixHttpServer));

        public delegate BaseResponse HandleGetRequestHandlerDelegate(HttpProcessor p);
        public event HandleGetRequestHandlerDelegate HandleGetRequestHandler;

        public delegate BaseResponse HandlePostRequestHandlerDelegate(HttpProcessor p, string data);        
        public event HandlePostRequestHandlerDelegate HandlePostRequestHandler;

        public DortaTixHttpServer(int port): base(port)
        {            
        }

        public override BaseResponse HandleGETRequest(HttpProcessor p)
        {
            try
            {
                Guid ID = Guid.NewGuid();

                // With no subscriber the event is null, so this call throws and the catch below
                // returns an error response.
                BaseResponse result = HandleGetRequestHandler(p);
                return result;
            }
            catch (Exception exception)
            {
                LOG.Error("Problem handling get request", exception);                             
                return new BaseResponse(exception);
            }                       
        }  

        public override BaseResponse HandlePOSTRequest(HttpProcessor p, StreamReader inputData)
        {
            try
            {
                Guid ID = Guid.NewGuid();
                // The reader wraps the body already buffered by HttpProcessor, so ReadToEnd
                // returns the Content-Length bytes as text, or an empty string when that header
                // was absent.
                string data = inputData.ReadToEnd();
                if (p.Encrypted)
                {
                    data = EncryptionUtils.Decrypt(data);
                }                

                BaseResponse result = HandlePostRequestHandler(p, data);
                return result;
            }
            catch (Exception exception)
            {
                LOG.Error("Error handling post request", exception);                
                return new BaseResponse(exception);
            }
        }
    }
}
