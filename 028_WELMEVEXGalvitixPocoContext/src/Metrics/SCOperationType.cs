/*
 * Holds SC operation type codes from 000_NONE to 070_LAYAWAY as string constants on a self-typed
 * SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SCOperationType : SysEnumBase<SCOperationType> 
	{
		public const string None = "000_NONE";
		public const string CashAndCarry = "010_CASH_AND_CARRY";
		/// <summary>
		/// The Deliver variants take the prefixes 015 and 025, placing each right after its Carry
		/// counterpart in prefix order.
		/// </summary>
		public const string CashAndDeliver = "015_CASH_AND_DELIVER";
		public const string ChargeAndCarry = "020_CHARGE_AND_CARRY";
		public const string ChargeAndDeliver = "025_CHARGE_AND_DELIVER";
		public const string Quotation = "030_QUOTATION";
		public const string SpecialOrder = "040_SPECIAL_ORDER";
		public const string CashOnDelivery = "050_CASH_ON_DELIVERY";
		public const string OnHold = "060_ON_HOLD";
		public const string Layaway = "070_LAYAWAY";


		public SCOperationType() 
		{
		} 
	}
}
