/*
 * Name and value pair for a server setting, both strings, keyed by a Guid.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class ServerSetting
    {
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
