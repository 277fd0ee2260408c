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
using System.Net.Sockets;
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
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Sync platform stand-in listening on port " + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Answer(client.GetStream(), folder);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                }
            }
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int c;
            while ((c = stream.ReadByte()) != -1 && c != '\n')
                if (c != '\r')
                    line.Append((char)c);
            return line.ToString();
        }

        private static void Answer(NetworkStream stream, string folder)
        {
            string pathAndQuery = ReadLine(stream).Split(' ')[1];
            Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (string header = ReadLine(stream); header.Length > 0; header = ReadLine(stream))
                headers[header.Substring(0, header.IndexOf(':'))] = header.Substring(header.IndexOf(':') + 1).Trim();
            string length;
            byte[] content = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
            for (int read = 0; read < content.Length; )
                read += stream.Read(content, read, content.Length - read);

            string path = pathAndQuery.Split('?')[0];
            string body = Encoding.UTF8.GetString(content);
            string encrypted;
            bool push = path == "/" + Utilities.Action.HEARTBEAT || path == "/" + Utilities.Action.UPDATE;
            if (!push && body.Length > 0 && headers.TryGetValue("X-Progression-Encrypted", out encrypted) && encrypted == "true")
                body = EncryptionUtils.Decrypt(body);

            string authorization;
            string[] credentials = Credentials(headers.TryGetValue("Authorization", out authorization) ? authorization : null);
            Dictionary<string, string> received = new Dictionary<string, string>
            {
                { "path", pathAndQuery },
                { "user", credentials[0] },
                { "password", credentials[1] },
                { "body", body }
            };
            File.AppendAllText(Path.Combine(folder, "received.log"), JSonConverter.ConvertObjectToJSon(received) + "\n");

            string answer = "OK";
            if (path.StartsWith("/getQueryParams/"))
                answer = FileUtils.ReadFile(Path.Combine(Path.Combine(folder, "queryParams"), path.Substring("/getQueryParams/".Length) + ".json")) ?? "Unsupported";
            else if (path == "/getInvoicesToCreate")
                answer = FileUtils.ReadFile(Path.Combine(folder, "invoicesToCreate.json")) ?? "[]";

            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(bytes, 0, bytes.Length);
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
