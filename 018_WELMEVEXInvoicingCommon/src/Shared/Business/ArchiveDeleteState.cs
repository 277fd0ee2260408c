using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    /// <summary>
    /// Represents the archive delete state
    /// </summary>
    public class ArchiveDeleteState : SysEnumBase<ArchiveDeleteState>
    {
        /// <summary>
        /// Value representing Expired
        /// </summary>
        public static string Expired = "A0183C088_Expired";

        /// <summary>
        /// Value representing Invoiced
        /// </summary>
        public static string Invoiced = "A0183C088_Invoiced";

        /// <summary>
        /// Value representing Archived
        /// </summary>
        public static string Archived = "A0183C088_Archived";
    }
}
