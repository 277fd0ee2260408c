using WELMEVEX.Core.Common;
using WELMEVEX.Report;
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.AR.Common.Shared
{
    /// <summary>
    /// Interval context
    /// </summary>
    public class IntervalContext : ReportPocoBase
    {
        /// <summary>
        /// IsAllSelected
        /// </summary>
        public bool IsAllSelected { get; set; }
        /// <summary>
        /// IsMembershipSelected
        /// </summary>
        public bool IsMembershipSelected { get; set; }
        /// <summary>
        /// Membership Id
        /// </summary>
        public System.Guid? MembershipId { get; set; }
        /// <summary>
        /// From
        /// </summary>
        public string From { get; set; }
        /// <summary>
        /// To
        /// </summary>
        public string To { get; set; }
    }

    /// <summary>
    /// CustomerType context
    /// </summary>
    public class CustomerTypeContext : ReportPocoBase
    {
        /// <summary>
        /// IsAllSelected flag
        /// </summary>
        public bool IsAllSelected { get; set; }
        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; set; }
    }

    /// <summary>
    /// FilterType context
    /// </summary>
    public class FilterTypeContext : ReportPocoBase
    {
        /// <summary>
        /// IsAllSelected flag
        /// </summary>
        public bool IsAllSelected { get; set; }
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }
    }
}
