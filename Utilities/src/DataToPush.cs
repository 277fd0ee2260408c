/*
 * One push for the sync platform: an action, its text payload, and the SDK and web service
 * versions it goes out with. DataSent starts false.
 */
using System;

namespace Utilities
{
    public class DataToPush
    {
        public Action Action { get; set; }
        public string Value { get; set; }
        public string SdkVersion { get; set; }
        public string WsVersion { get; set; }
        public bool DataSent { get; set; }
        public DateTime CreatedOn { get; set; }

        public DataToPush(Action action, string value, string sdkVersion, string wsVersion)
        {
            Action = action;
            Value = value;
            SdkVersion = sdkVersion;
            WsVersion = wsVersion;
            // Local time, not UTC, unlike DateTimeUtils.CurrentTimeMillis.
            CreatedOn = DateTime.Now;
        }
    }
}
