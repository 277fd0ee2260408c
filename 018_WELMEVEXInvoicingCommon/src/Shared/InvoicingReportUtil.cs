
/*
 * Defines the shared report identifiers for invoicing: a category key, registry keys for each sale
 * document form and report, a hive key, and one string constant for non-inventoried products.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public class InvoicingReportUtil
    {
        public enum CategoryKeys
        {
            InvoicingReportCategory
        }

        public enum InvoicingRegistryKeys
        {
            //Sale Document Forms
            SaleQuotationForm,
            /// <summary>
            /// Each form key except DeliverySlipForm is followed by a counterpart whose name ends
            /// in Reg; the last entry, OtherReportsReg, stands alone.
            /// </summary>
            SaleQuotationFormReg,

            DeliverySlipForm,

            SaleOpenOrderForm,
            SaleOpenOrderFormReg,

            SaleOrderForm,
            SaleOrderFormReg,

            SaleInvoiceForm,
            SaleInvoiceFormReg,

            //sale receipt
            SaleInvoiceReceipt,
            SaleInvoiceReceiptReg,

            //Other
            CashRegisterClosingReport,
            CashRegisterClosingReportReg,

            OtherReportsReg
        }

        public enum HiveKeys
        {
            InvoicingHive
        }

        /// <summary>
        /// A fixed marker string, so code comparing against it must match it exactly, including the
        /// leading exclamation marks.
        /// </summary>
        public const string NonInventoriedProduct = "!!NonInventoriedProduct_DS";
    }
}
