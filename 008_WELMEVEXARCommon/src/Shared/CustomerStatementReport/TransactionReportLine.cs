/*
 * Describes one transaction row on a customer statement, with its amounts, settlement details and
 * bill-to customer. Number is stored right-aligned to 40 characters. DisplayTransactionType turns
 * the StatementTransactionType code into a localized label, with a separate label for invoices and
 * credits flagged IsFromInvoicing.
 */
using System;
using WELMEVEX.AR.Common.Shared.Properties;

namespace WELMEVEX.AR.Common.Shared.CustomerStatementReport
{
    public class TransactionReportLine
    {
        private string _number;

        #region CTOR
        public TransactionReportLine()
        {
            // Starts empty so Number never returns null before it is set.
            _number = string.Empty;
        }
        #endregion

        #region Propriétés
        public Guid? SaleId { get; set; }

        public bool IsFromInvoicing { get; set; }

        public Guid TransactionId { get; set; }

        public string StatementTransactionType { get; set; }

        public DateTime? Date { get; set; }

        public int? Days { get; set; }

        public string Number
        {
            get { return _number; }
            // Pads with spaces on the left to at least 40 characters, so "123" is stored as 37
            // spaces followed by 123 and shorter numbers line up right-aligned; a longer value is
            // kept whole, and null throws.
            set { _number = value.PadLeft(40); }
        }

        public string Reference { get; set; }

        public decimal? Amount { get; set; }

        public Guid SettlementId { get; set; }

        public DateTime? SettlementDate { get; set; }

        public string SettlementNumber { get; set; }

        public int? SettlementDays { get; set; }

        public decimal Total { get; set; }

        public decimal Discount { get; set; }

        public decimal Balance { get; set; }

        public decimal GTotal { get; set; }

        public string Receivable { get; set; }

        public Guid ReceivableId { get; set; }

        public bool IsBilledToAnotherCustomer { get; set; }

        public string BillToCustomerName { get; set; }

        public bool IsCashSale { get; set; }

        public Guid? BillToCustomerId { get; set; }

        public string DisplayTransactionType
        {
            get
            {
                // For example, "010_INVOICE" gives the Sal label when IsFromInvoicing is true and
                // the Inv label otherwise.
                switch (StatementTransactionType)
                {
                    case "010_INVOICE":
                        return IsFromInvoicing ? Resources.A0090R020_DaType_Sal : Resources.A0090R020_DaType_Inv;
                    case "020_CREDIT":
                        return IsFromInvoicing ? Resources.A0090R020_DaType_Cre : Resources.A0090R020_DaType_Crn;
                    case "040_ADJUSTMENT":
                        return Resources.A0090R020_DaType_Adj;
                    case "010_RECEIVABLE":
                        return Resources.A0090R020_DaType_Rec;
                    case "020_DEPOSIT":
                        return Resources.A0090R020_DaType_Dep;
                    case "030_INTERESTCHARGE":
                        return Resources.A0090R020_DaType_Inc;
                }
                // Any code not listed above, null included, gets no label.
                return null;
            }
        }
        #endregion
    }
}
