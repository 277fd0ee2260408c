// Stand-in for the sync platform at ProgressionLiveUrl, a host that this repo doesn't hold.
// Usage: SyncPlatform.exe <port> <folder>
// Serves on 127.0.0.1:<port> the paths the sync service calls. It answers from the files it is
// given in <folder>: queryParams/<type>.json for /getQueryParams/<type> (none: "Unsupported"),
// invoicesToCreate.json for /getInvoicesToCreate (none: "[]"). Every request it receives is
// appended to <folder>/received.log as one JSON line: path, user and password from the Basic
// credentials, and the body, decrypted when it came encrypted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Utilities;

namespace SyncPlatform
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string folder = args[1];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Sync platform stand-in listening on port " + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, folder);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        private static void Answer(HttpListenerContext context, string folder)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            bool push = path == "/" + Utilities.Action.HEARTBEAT || path == "/" + Utilities.Action.UPDATE;
            if (!push && body.Length > 0 && "true".Equals(request.Headers["X-Progression-Encrypted"]))
                body = EncryptionUtils.Decrypt(body);

            string[] credentials = Credentials(request.Headers["Authorization"]);
            Dictionary<string, string> received = new Dictionary<string, string>
            {
                { "path", request.Url.PathAndQuery },
                { "user", credentials[0] },
                { "password", credentials[1] },
                { "body", body }
            };
            lock (typeof(Program))
                File.AppendAllText(Path.Combine(folder, "received.log"), JSonConverter.ConvertObjectToJSon(received) + "\n");

            string answer = "OK";
            if (path.StartsWith("/getQueryParams/"))
                answer = FileUtils.ReadFile(Path.Combine(Path.Combine(folder, "queryParams"), path.Substring("/getQueryParams/".Length) + ".json")) ?? "Unsupported";
            else if (path == "/getInvoicesToCreate")
                answer = FileUtils.ReadFile(Path.Combine(folder, "invoicesToCreate.json")) ?? "[]";

            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The Basic credentials as the sync service sends them: Base64 of the encrypted "user:password".
        /// </summary>
        private static string[] Credentials(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic "))
                return new string[] { null, null };
            string user = EncryptionUtils.Decrypt(Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))));
            int colon = user.IndexOf(':');
            return new string[] { user.Substring(0, colon), user.Substring(colon + 1) };
        }
    }
}
