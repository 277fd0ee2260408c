using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    /// <summary>
    /// Represents the sale types
    /// </summary>
    public class ArchiveDeleteSaleTypes : SysEnumBase<ArchiveDeleteSaleTypes>
    {
        /// <summary>
        /// Value representing Orders
        /// </summary>
        public static string Orders = "A0183C086_Orders";

        /// <summary>
        /// Value representing Opens order
        /// </summary>
        public static string OpenOrders = "A0183C086_OpenOrders";

        /// <summary>
        /// Value representing Quotations
        /// </summary>
        public static string Quotations = "A0183C086_Quotations";
    }
}
