/*
 * Holds SC document type codes as string constants: five current document kinds at 010 to 050,
 * their Legacy counterparts from 060, then DotMatrix and slip codes up to 130.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SCDocumentType : SysEnumBase<SCDocumentType> 
	{
		public const string None = "000_NONE";
		public const string Order = "010_ORDER";
		public const string Invoice = "020_INVOICE";
		public const string OrderSlip = "030_ORDER_SLIP";
		public const string InvoiceSlip = "040_INVOICE_SLIP";
		public const string PurchaseOrder = "050_PURCHASE_ORDER";
		/// <summary>
		/// Each Legacy code pairs with a current one by name, but the order differs: here
		/// PurchaseOrder comes third, at 080, rather than last.
		/// </summary>
		public const string LegacyOrder = "060_LEGACY_ORDER";
		public const string LegacyInvoice = "070_LEGACY_INVOICE";
		public const string LegacyPurchaseOrder = "080_LEGACY_PURCHASE_ORDER";
		public const string LegacyOrderSlip = "090_LEGACY_ORDER_SLIP";
		public const string LegacyInvoiceSlip = "100_LEGACY_INVOICE_SLIP";
		public const string DotMatrixOrder = "100_DOTMATRIX_ORDER";
		public const string DotMatrixInvoice = "110_DOTMATRIX_INVOICE";
		public const string PickingSlip = "120_PICKING_SLIP";
		public const string PackingSlip = "130_PACKING_SLIP";


		public SCDocumentType() 
		{
		} 
	}
}
