/*
 * Base class for REST actions that stores the request path, decoded query parameters, output
 * writer and optional body passed in by a mapper, and offers typed lookups of query parameters.
 * Lookup failures are logged and rethrown as a plain Exception that carries the original message,
 * so callers see a single exception type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using log4net;

namespace HttpServer
{
    public abstract class BaseRESTAction
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(BaseRESTAction));

        protected IRESTAction _RESTAction;

        protected string Uri { get; set; }
        protected IDictionary<string, string> ParamsRequest { get; set; }
        protected TextWriter OutputStream { get; set; }
        protected string Data { get; set; }

        public BaseRESTAction(string uri, IDictionary<string, string> paramsRequest, TextWriter outputStream )
        {
            Uri = uri;
            ParamsRequest = paramsRequest;
            OutputStream = outputStream;                        
        }
        public BaseRESTAction(string uri, IDictionary<string, string> paramsRequest, TextWriter outputStream, string data)
        {
            Uri = uri;
            ParamsRequest = paramsRequest;
            OutputStream = outputStream;
            Data = data;
        }        

        /// <summary>
        /// Returns null when no parameter dictionary was given, returns the value when the name is
        /// present, and throws otherwise; for example, a missing "id" gives "Parameter id doesn't
        /// exist in the url parameters".
        /// </summary>
        protected string GetParamValueString(string paramName)
        {
            try
            {
                string res = null;
                if (ParamsRequest != null)
                {
                    if (ParamsRequest.ContainsKey(paramName))
                    {
                        res = ParamsRequest[paramName];
                    }
                    else
                    {
                        throw new Exception("Parameter " + paramName + " doesn't exist in the url parameters");
                    }
                }
                return res;
            }
            catch (Exception exception)
            {
                LOG.Error("Error getting param value string", exception);
                // The new Exception keeps the message and inner exception, but not the original
                // exception type or stack trace.
                throw new Exception(exception.Message, exception.InnerException);
            }            
        }
        /// <summary>
        /// Reads through GetParamValueString and parses with int.TryParse, so "42" gives 42, "4x"
        /// throws, and a null dictionary returns 0 without any lookup; a missing name is logged
        /// here and again inside GetParamValueString.
        /// </summary>
        protected int GetParamValueInt(string paramName)
        {
            try
            {
                int intParamValue = 0;
                if (ParamsRequest != null)
                {
                    string strParamValue = GetParamValueString(paramName);
                    if (! int.TryParse(strParamValue, out intParamValue))
                    {
                        throw new InvalidCastException("Param value for " + paramName +
                                                       " can not be converted in integer. Its value being: " +
                                                       strParamValue);
                    }
                }
                return intParamValue;
            }
            catch (Exception exception)
            {
                LOG.Error("Error getting param value int", exception);
                throw new Exception(exception.Message, exception.InnerException);
            }
        }

        public bool IsRestartNeeded()
        {
            return false;
        }
    }
}
