/*
 * Abstract base for URL mappers: each one holds a single request's path, query parameters, output
 * writer and optional body. A subclass's ExecuteRequest picks an action for the path and returns
 * its response, where null means the path is not handled.
 */
using System.Collections.Generic;
using System.IO;
using Utilities.Responses;

namespace HttpServer
{
    public abstract class BaseMapperREST
    {
        /// <summary>
        /// Set by ExecuteRequest to the action chosen for the path.
        /// </summary>
        protected IRESTAction RESTAction;

        protected string Uri { get; set; }
        protected IDictionary<string, string> ParamsRequest { get; set; }
        protected StreamWriter OutputStream { get; set; }
        protected string Data { get; set; }

        public BaseMapperREST(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream)
        {
            Uri = uri;
            ParamsRequest = paramsRequest;
            OutputStream = outputStream;
        }
        public BaseMapperREST(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream, string data)
        {
            Uri = uri;
            ParamsRequest = paramsRequest;
            OutputStream = outputStream;
            Data = data;
        }

        public bool IsRestartNeeded()
        {
            return false;
        }

        public abstract BaseResponse ExecuteRequest();       
    }
}
