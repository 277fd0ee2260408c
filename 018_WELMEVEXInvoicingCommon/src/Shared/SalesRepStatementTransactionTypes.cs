/*
 * Declares the fixed string codes for the transaction types a sales rep statement can cover. They
 * are const, so GetSaleType can use them directly as switch case labels.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class SalesRepStatementTransactionTypes : SysEnumBase<SalesRepStatementTransactionTypes>
    {
        public const string CustomerInvoices = "100_CUSTOMERINVOICES";
        public const string CounterInvoices = "200_COUNTERINVOICES";
        public const string CustomerAndCounterInvoices = "300_CUSTOMERANDCOUNTERINVOICES";
        public const string Orders = "400_ORDERS";
        public const string OpenOrder = "500_OPENORDER";
        public const string Quotation = "600_QUOTATION";
    }
}
