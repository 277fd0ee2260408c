using System;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// The values are single bits, so combined states are possible. None of them is zero.
    /// </summary>
    [Flags]
    public enum ObjectState
    {
        Unchanged = 1,
        Added = 2,
        Modified = 4,
        Deleted = 8
    }
}
