namespace WELMEVEX.AR.Common.Shared
{
    #region Public Class - DepositInfo

    /// <summary>
    /// Represent the DepositInfo object
    /// </summary>
    public class DepositInfo
    {
        /// <summary>
        /// Gets or sets ARReceiptId
        /// </summary>
        public System.Guid? ARReceiptId { get; set; }

        /// <summary>
        /// Gets or sets AREntryId
        /// </summary>
        public System.Guid? AREntryId { get; set; }

        /// <summary>
        /// Gets or sets Amount
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets OrderNumber
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets SaleType
        /// </summary>
        public string SaleType { get; set; }
    }

    #endregion
}
