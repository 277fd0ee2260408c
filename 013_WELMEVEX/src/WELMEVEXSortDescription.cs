/*
 * Data-contract sort key naming a property and a direction. IsAlphaNum is serialized but left
 * false by the only constructor, so callers must set it separately.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    [DataContract]
    public class WELMEVEXSortDescription
    {
        [DataMember]
        public string PropertyName { get; set; }

        [DataMember]
        public ListSortDirection Direction { get; set; }

        [DataMember]
        public bool IsAlphaNum { get; set; }

        public WELMEVEXSortDescription(string propertyName, ListSortDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }
    }
}
