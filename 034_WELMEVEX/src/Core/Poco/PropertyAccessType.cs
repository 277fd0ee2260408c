using System;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Stored as a short. The deny bits combine.
    /// </summary>
    [Flags]
    public enum PropertyAccessType : short
    {
        DenyNone = 0,
        DenyRead = 1,
        DenyWrite = 2,
        DenyAll = DenyRead | DenyWrite,
        /// <summary>
        /// A separate bit that stays independent of the read and write denials.
        /// </summary>
        NotIncluded = 4,
        // Names 010 reads: no denial, read only, the row-set bit, the mask of the denials.
        None = DenyNone, Read = DenyWrite, Rowset = NotIncluded, MaxValue = DenyAll
    }
}
