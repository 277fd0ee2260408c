/*
 * Stores a named license entry keyed by a string Id, with offline features held as raw bytes.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class Licensing
    {
        public string Id { get; set; }
        public byte[] OfflineFeatures { get; set; }
        public string Name { get; set; }
    }
}
