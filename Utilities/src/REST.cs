/*
 * Fetches a URL with GET and turns the reply body into an object: from JSON when the format is
 * REST.JSON, and from XML otherwise.
 */
using System.IO;
using System.Net;

namespace Utilities
{
    public static class REST
    {
        public const string JSON = "application/json";

        /// <summary>
        /// GETs the URL and reads the reply's body as the given format.
        /// </summary>
        public static T Get<T>(string url, string format)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.Accept = format;
            // A non-success HTTP status throws WebException here.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string body = reader.ReadToEnd();
                // Exact match only, so "application/json; charset=utf-8" takes the XML path.
                if (format == JSON)
                    return JSonConverter.ConvertJSonToObject<T>(body);
                return XmlUtils.LoadFromXMLString<T>(body);
            }
        }
    }
}
