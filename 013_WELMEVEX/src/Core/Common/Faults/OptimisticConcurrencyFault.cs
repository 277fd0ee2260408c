/*
 * A serializable data-contract fault for optimistic concurrency conflicts, logged under the "Data"
 * category at Warning severity. It adds to the standard fault the source of the conflict, a
 * silent-concurrency flag and the inner exception.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Logging;
using System.Security.Principal;

namespace WELMEVEX.Core.Common.Faults
{
    [DataContract]
    [LoggerCategory("Data")]
    [LoggerSeverity(TraceEventType.Warning)]
    public class OptimisticConcurrencyFault : StandardFault
    {
        /// <summary>
        /// The parameterless form uses error code 547, an empty message and source, no inner
        /// exception, and SilentConcurrency set to false.
        /// </summary>
        public OptimisticConcurrencyFault() : this(547, string.Empty, null, string.Empty, false) { }
        public OptimisticConcurrencyFault(int errorCode, string message, Exception inner, string source, bool silentConcurrency)
            : base(errorCode, message)
        {
            this.Source = source;
            this.SilentConcurrency = silentConcurrency;
            this.InnerException = inner;
        }

        [DataMember]
        public bool SilentConcurrency { get; set; }

        [DataMember]
        public string Source { get; set; }
    }
}
