/*
 * The kind of a job's last message, written by name in the JSON job states.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Utilities
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum MessageType
    {
        FAILURE
    }
}
