using System;
using WELMEVEX.Security;

namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// The features kept in the offline store, with the start of their grace period in ticks
    /// (null: not started).
    /// </summary>
    [Serializable]
    public class OfflineFeatures
    {
        public long? GracePeriodStartDate { get; set; }

        public FeaturesCollection Features { get; set; }
    }
}
