/*
 * A serializable sort order, with None at -1 beside the ascending and descending values.
 */
using System.Runtime.Serialization;

namespace WELMEVEX
{ 
  [DataContract]
  public enum SortDirection
  {
    [EnumMember] None = -1,
    [EnumMember] Ascending = 0,
    [EnumMember] Descending = 1
  }
}
