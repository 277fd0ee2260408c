using System;
using System.IO;
using System.Text;

namespace Utilities.Responses
{
    /// <summary>
    /// A reply of the HTTP server, written as JSON; one built from an exception carries its text.
    /// </summary>
    public class BaseResponse
    {
        public string Exception { get; set; }

        public BaseResponse()
        {
        }

        public BaseResponse(Exception exception)
        {
            Exception = exception.ToString();
        }

        protected virtual int StatusCode()
        {
            return Exception == null ? 200 : 500;
        }

        protected virtual string StatusText()
        {
            return Exception == null ? "OK" : "Internal Server Error";
        }

        public string ToJson()
        {
            return JSonConverter.ConvertObjectToJSon(this);
        }

        /// <summary>
        /// Writes the whole HTTP reply: status line, headers and the JSON body, encrypted when the
        /// request was.
        /// </summary>
        public void Write(StreamWriter outputStream, bool encrypted)
        {
            string body = ToJson();
            if (encrypted)
                body = EncryptionUtils.Encrypt(body);
            StringBuilder head = new StringBuilder();
            head.Append("HTTP/1.0 ").Append(StatusCode()).Append(' ').Append(StatusText()).Append("\r\n");
            head.Append("Content-Type: application/json; charset=utf-8\r\n");
            if (encrypted)
                head.Append("X-Progression-Encrypted: true\r\n");
            head.Append("Content-Length: ").Append(Encoding.UTF8.GetByteCount(body)).Append("\r\n");
            head.Append("Connection: close\r\n\r\n");
            outputStream.Write(head.ToString());
            outputStream.Write(body);
            outputStream.Flush();
        }
    }
}
