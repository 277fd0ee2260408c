/*
 * Declares two SysEnumBase-derived sets of string codes, one choosing how activities are selected
 * by mask and one choosing the activity report type; the classes hold constants only, with no
 * logic.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common
{
    public class ActivityMaskType : SysEnumBase<ActivityMaskType>
    {
        public const string SpecificMask = "100_SPECIFICMASK";
        public const string NoActivity = "200_NOACTIVITY";
        public const string AllActivities = "300_ALLACTIVITIES";
    }

    public class ActivityReportTypes : SysEnumBase<ActivityReportTypes>
    {
        public const string Activity = "100_ACTIVITY";
        public const string ActivityWithAmount = "200_ACTIVITY_WITH_AMOUNT";
        public const string Segment = "300_SEGMENT";
    }
}
