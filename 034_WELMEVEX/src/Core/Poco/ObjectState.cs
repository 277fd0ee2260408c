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
        Deleted = 8,
        // Names other parts read for the states above.
        New = Added, Created = Added, PartiallyCreated = Added, Changed = Modified,
        Saved = Unchanged, Exists = Unchanged, Queried = Unchanged, Clean = Unchanged, NotAModifiedPoco = Unchanged
    }
}
