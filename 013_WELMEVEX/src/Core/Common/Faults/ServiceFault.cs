using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELMEVEX.Logging;

namespace WELMEVEX.Core.Common.Faults
{
    /// <summary>
    /// Represents a fault that can be thrown to their SERVICE consummers
    /// </summary>
    [DataContract]
    [LoggerSeverity(TraceEventType.Error)]
    public class ServiceFault : StandardFault
    {
        /// <summary>
        /// Initialize the fault and set the custom exception logger
        /// </summary>
        static ServiceFault()
        {
            // Registered once per AppDomain. For a FaultException of ServiceFault, the logger gets
            // the wrapped business exception when there is one, otherwise the fault exception
            // itself.
            Logger.AddExceptionGetter(typeof(FaultException<ServiceFault>), ex =>
            {
                if(ex is FaultException<ServiceFault>)
                {
                    var exception = (ex as FaultException<ServiceFault>).Detail.Exception;
                    return exception == null ? ex : exception;
                }
                // Returns null for any other exception type.
                return null;
            });
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ServiceFault() : base() { }

        /// <summary>
        /// Initialize an instance of <see cref="ServiceFault"/> with the specified id
        /// </summary>
        /// <param name="id">A numeric identifier</param>
        public ServiceFault(int id) : this()
        {
            Id = id;
        }

        /// <summary>
        /// Initialize an instance of <see cref="ServiceFault"/> with the specified id and message
        /// </summary>
        /// <param name="id">A numeric identifier</param>
        /// <param name="message">The reason of the fault</param>
        public ServiceFault(int id, string message) : this(id)
        {
            Message = message;
        }

        /// <summary>
        /// Initializes an instance of <see cref="ServiceFault"/>
        /// based on the exception thrown from the business logic
        /// </summary>
        /// <param name="id">The id of the concerned business rule or error</param>
        /// <param name="ex">the exception thrown from the business component</param>
        public ServiceFault(int id, Exception ex) : this(id)
        {
            // ex must not be null. Its message becomes the fault message.
            Message = ex.Message;
            Exception = ex;
        }

        /// <summary>
        /// Has no DataMember attribute, so it is not part of the serialized contract.
        /// </summary>
        public Exception Exception { get; set;}
    }
}
