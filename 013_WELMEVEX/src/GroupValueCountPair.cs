/*
 * Holds one grouping result, a key value and its item count, as a data contract; Name serializes
 * through its private field, and the generic subclass sets that key through the write-only
 * TypedName.
 */
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;

namespace WELMEVEX
{
    [DataContract]
    [KnownType(typeof(SysEnumPair))]
    public class GroupValueCountPair
    {
        [DataMember]
        private object name;

        public object Name
        {
            get
            {
                return name;
            }

            internal set
            {
                this.name = value;
            }
        }

        [DataMember]
        public int ItemCount { get; set; }
    }

    [DataContract]
    public class GroupValueCountPair<T> : GroupValueCountPair
    {
        public T TypedName
        {
            set
            {
                this.Name = value;
            }
        }
    }
}
