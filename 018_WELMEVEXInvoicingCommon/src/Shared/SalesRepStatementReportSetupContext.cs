/*
 * Holds the options chosen for a sales rep statement report: the transaction type, the sale form
 * type and print date, the on/off switches and from/to bounds for sale, sales rep and customer
 * intervals, and the receivable, summary/detail, date-range and membership filters. Most of these
 * are plain properties. GetSaleType is the one piece of logic: it turns the chosen statement
 * transaction type into the sale type code. Each code it accepts comes from
 * SalesRepStatementTransactionTypes.
 */
using System;
using WELMEVEX.Core.Common;
using WELMEVEX.Report;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class SalesRepStatementReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        public string GetSettingClassUI()
        {
            // Returns an empty string, so this context names no setting UI class.
            return string.Empty;
        }

        public DateTime? PrintDate { get; set; }
        public string InvoiceTransactionType { get; set; }
        public string SaleFormType { get; set; }

        public bool IsUsingSaleInterval { get; set; }
        public string SaleIntervalFrom { get; set; }
        public string SaleIntervalTo { get; set; }

        public bool IsUsingSalesRepInterval { get; set; }
        public string SalesRepIntervalFrom { get; set; }
        public string SalesRepIntervalTo { get; set; }

        public bool IsUsingCustomerInterval { get; set; }
        public string CustomerIntervalFrom { get; set; }
        public string CustomerIntervalTo { get; set; }

        public Guid ReceivableId { get; set; }
        public bool IsUsingReceivableAll { get; set; }

        public bool IsSummaryType { get; set; }
        public bool IsDetailledType { get; set; }

        public DateTime? FromDateInterval { get; set; }
        public DateTime? ToDateInterval { get; set; }
        public bool IsDateManuallySetted { get; set; }

        public bool IsUsingCustomerMembership { get; set; }
        public Guid? CustomerMembershipId { get; set; }

        public bool IsUsingSalesRepMembership { get; set; }
        public Guid? SalesRepMembershipId { get; set; }

        /// <summary>
        /// Maps the statement transaction type to a sale type code. For example, "400_ORDERS" gives
        /// "200_ORDER", and "300_CUSTOMERANDCOUNTERINVOICES" gives "100_INVOICE".
        /// </summary>
        public string GetSaleType()
        {
            string result = null;
            switch (InvoiceTransactionType)
            {
                case SalesRepStatementTransactionTypes.Orders:
                    result = "200_ORDER";
                    break;

                // All three invoice choices map to the same invoice sale type.
                case SalesRepStatementTransactionTypes.CounterInvoices:
                case SalesRepStatementTransactionTypes.CustomerAndCounterInvoices:
                case SalesRepStatementTransactionTypes.CustomerInvoices:
                    result = "100_INVOICE";
                    break;

                case SalesRepStatementTransactionTypes.OpenOrder:
                    result = "300_OPEN_ORDER";
                    break;

                case SalesRepStatementTransactionTypes.Quotation:
                    result = "400_QUOTATION";
                    break;

                // A null value or any value not listed above lands here and throws.
                default:
                    throw new InvalidOperationException($"Invalid {nameof(InvoiceTransactionType)}");
            }
            return result;
        }
    }
}
