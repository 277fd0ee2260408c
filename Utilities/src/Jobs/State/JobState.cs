/*
 * The state kept for one job between runs. JobStateDAO stores it as JSON, and JobStateService
 * changes it.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Utilities.Jobs.State
{
    public class JobState
    {
        /// <summary>
        /// Makes Json.NET write the status as IDLE, QUEUED or RUNNING instead of a number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum Status
        {
            IDLE,
            QUEUED,
            RUNNING
        }

        /// <summary>
        /// What is kept of the exception that ended the last run.
        /// </summary>
        public class JobException
        {
            public string Message { get; set; }
            public string Details { get; set; }
        }

        public string Name { get; set; }
        public Status CurrentStatus { get; set; }
        public DateTime? LastBegin { get; set; }
        public DateTime? LastEnd { get; set; }
        public JobException LastException { get; set; }
        public MessageType? LastMessageType { get; set; }
        public string LastMessage { get; set; }
    }
}
