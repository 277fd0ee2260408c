using WELMEVEX.AR.Common.Shared;

namespace WELMEVEX.AR.Common.Shared.PaymentReceipt
{
    /// <summary>
    /// Payment Receipt Report Amount Line
    /// </summary>
    public class PaymentReceiptReportAmountLine
    {
        #region Properties

        /// <summary>
        /// Gets/Sets the description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets/Sets the value
        /// </summary>
        public object Value { get; set; }

        #endregion

    }
}
