/*
 * SPX item codes, one per kind of record in a transfer, numbered 010 to 120 in steps of ten with
 * no None and no gaps.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Type de format de transfert SPX.
    public class SPXItemType : SysEnumBase<SPXItemType>
    {
        /// <summary>
        /// The trailing comments repeat each constant's name; the code text uses upper case with
        /// underscores.
        /// </summary>
        public const string Company = "010_COMPANY";                              //Company
        public const string CountryRegion = "020_COUNTRY_REGION";                 //CountryRegion
        public const string Account = "030_ACCOUNT";                              //Account
        public const string AccountingTransaction = "040_ACCOUNTING_TRANSACTION"; //AccountingTransaction
        public const string TaxGroup = "050_TAX_GROUP";                           //TaxGroup
        public const string PaymentTerm = "060_PAYMENT_TERM";                     //PaymentTerm
        public const string Supplier = "070_SUPPLIER";                            //Supplier
        public const string SupplierTransaction = "080_SUPPLIER_TRANSACTION";     //SupplierTransaction
        public const string SupplierPayment = "090_SUPPLIER_PAYMENT";             //SupplierPayment
        public const string CustomerTransaction = "100_CUSTOMER_TRANSACTION";     //CustomerTransaction
        public const string CustomerSettlement = "110_CUSTOMER_SETTLEMENT";       //CustomerSettlement
        /// <summary>
        /// Customer comes last at 120, after the customer transaction and settlement codes, rather
        /// than before them.
        /// </summary>
        public const string Customer = "120_CUSTOMER";
    }
}
