/*
 * Holds one transaction row of the purchase-history detail report. Every property but one simply
 * stores a value. TransactionTypeDescription is computed on each read from TransactionType and
 * IsFromInvoicing, and it picks a localized resource text to show.
 */
using WELMEVEX.AR.Common.Shared.Properties;
using System;

namespace WELMEVEX.AR.Common.Shared.PurchaseHistoryDetailReport
{
    public class PurchaseHistoryDetailReportLine
    {
        #region Fields

        /// <summary>
        /// Read only by TransactionTypeDescription, and there only when TransactionType is
        /// "010_INVOICE". It chooses between the invoice text and the entry text.
        /// </summary>
        private bool m_IsFromInvoicing;
        /// <summary>
        /// Nullable, so a line can exist with no transaction id; it stays null until a caller sets
        /// it.
        /// </summary>
        private Guid? m_TransactionId;
        private DateTime m_Date;
        private string m_Number;
        private string m_Reference;
        private decimal m_Amount;
        private string m_TransactionType;

        #endregion

        #region Ctor

        public PurchaseHistoryDetailReportLine()
        {
        }

        #endregion

        #region Properties

        public bool IsFromInvoicing
        {
            get { return this.m_IsFromInvoicing; }
            set { this.m_IsFromInvoicing = value; }
        }

        public Guid? TransactionId
        {
            get { return this.m_TransactionId; }
            set { this.m_TransactionId = value; }
        }

        public DateTime Date
        {
            get { return this.m_Date; }
            set { this.m_Date = value; }
        }

        public string Number
        {
            get { return this.m_Number; }
            set { this.m_Number = value; }
        }

        public string Reference
        {
            get { return this.m_Reference; }
            set { this.m_Reference = value; }
        }

        public decimal Amount
        {
            get { return this.m_Amount; }
            set { this.m_Amount = value; }
        }

        public string TransactionType
        {
            get { return this.m_TransactionType; }
            set { this.m_TransactionType = value; }
        }

        /// <summary>
        /// Computed on every read, so changing TransactionType or IsFromInvoicing changes the text
        /// at once.
        /// </summary>
        public string TransactionTypeDescription
        {
            get
            {
                // The codes are matched exactly and case-sensitively. For example, "010_invoice"
                // does not match here and falls through to the empty result.
                if (this.TransactionType == "010_INVOICE")
                {
                    // For example, "010_INVOICE" with IsFromInvoicing true gives the invoice text,
                    // and with false it gives the entry text.
                    if (this.IsFromInvoicing)
                        return Resources.A0436C116_TransTypeInvoice;
                    else
                        return Resources.A0436C116_TransTypeEntry;
                }
                else if (this.TransactionType == "020_CREDIT")
                    return Resources.A0436C116_TransTypeCredit;
                else if (this.TransactionType == "040_ADJUSTMENT")
                    return Resources.A0436C116_TransTypeAdjustment;
                else
                    return "";
            }
        }

        #endregion
    }
}
