using System;
using WELMEVEX.AR.Common.Shared;

namespace WELMEVEX.AR.Common.Shared.PaymentReceipt
{
    /// <summary>
    /// Payment Receipt Report Line
    /// </summary>
    public class PaymentReceiptReportLine
    {
        #region Properties

        /// <summary>
        /// Gets/Sets the receipt type
        /// </summary>
        public string ReceiptType { get; set; }

        /// <summary>
        /// Gets/Sets the date
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets/Sets the customer ID
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// Gets/Sets the customer name
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// Gets/Sets the customer number
        /// </summary>
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Gets/Sets the balance receivable
        /// </summary>
        public decimal BalanceReceivable { get; set; }

        /// <summary>
        /// Gets/Sets the amount lines
        /// </summary>
        public PaymentReceiptReportAmountLine[] AmountLines { get; set; }

        #endregion
    }
}
