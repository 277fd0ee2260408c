/*
 * Builds authenticated POST requests that accept JSON for outbound pushes, and fetches their
 * responses, applying response-header processing on success. Create leaves the content type and
 * body to the caller.
 */
using System.Net;
using System.Text;
using Utilities;

namespace HttpServer
{
    public class ProgressionWebRequestFactory
    {
        public static HttpWebRequest Create(string url, string username, string password, string passKey, string sdkVersion, string wsVersion)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            request.Accept = "application/json";

            string user = username + ":" + password;

            // "username:password" is encrypted with EncryptionUtils, the UTF-8 bytes of that
            // result are Base64-encoded into the Basic header, and the encrypted-flag header
            // announces this.
            string auth = System.Convert.ToBase64String(Encoding.GetEncoding("UTF-8").GetBytes(EncryptionUtils.Encrypt(user)));
            request.Headers.Add("Authorization", "Basic " + auth);
            request.Headers.Add("X-Progression-Encrypted", "true");
            
            if (!string.IsNullOrEmpty(passKey))
                request.Headers.Add(ProgressionResponseHeadersProcessor.PASSKEY_HEADER, passKey);

            if (!string.IsNullOrWhiteSpace(sdkVersion))
            {
                request.Headers.Add("sdkVersion", sdkVersion);
            }
            if (!string.IsNullOrEmpty(wsVersion))
            {
                request.Headers.Add("wsVersion", wsVersion);
            }

            // The timeout is in milliseconds, so this is 60 seconds.
            request.Timeout = 60000;
            request.Method = "POST";
            return request;
        }

        public static HttpWebResponse GetResponseWithoutException(HttpWebRequest request, string configPath)
        {
            try
            {                
                HttpWebResponse res = request.GetResponse() as HttpWebResponse;
                ProgressionResponseHeadersProcessor.ProcessResponseHeaders(res, configPath);
                return res;
            }
            catch (WebException webEx)
            {
                WebResponse res = webEx.Response;
                // An error status still yields a response, which is returned without header
                // processing; only failures with no response at all, such as a refused connection,
                // propagate.
                if (res == null) throw;

                return res as HttpWebResponse;
            }
        }
    }
}
