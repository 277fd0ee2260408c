/*
 * Groups three string constants naming activity mask choices under a type derived from
 * SysEnumBase, each value carrying a numeric prefix.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.CompanyInfo.Common
{
    public class ActivityMaskType : SysEnumBase<ActivityMaskType>
    {
        public ActivityMaskType()
        {
        }

        public const string SpecificMask = "100_SPECIFICMASK";

        public const string NoActivity = "200_NOACTIVITY";

        public const string AllActivities = "300_ALLACTIVITIES";
    }
}
