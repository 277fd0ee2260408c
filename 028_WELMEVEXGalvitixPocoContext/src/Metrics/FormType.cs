/*
 * Form type codes for invoice, order, open order, purchase, quotation and delivery slip, numbered
 * 100 to 600 with no None.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class FormType : SysEnumBase<FormType>
    {
        public const string Invoice = "100_INVOICE";
        public const string Order = "200_ORDER";
        public const string OpenOrder = "300_OPEN_ORDER";
        public const string Purchase = "400_PURCHASE";
        public const string Quotation = "500_QUOTATION";
        public const string DeliverySlip = "600_DELIVERY_SLIP";
    }
}
