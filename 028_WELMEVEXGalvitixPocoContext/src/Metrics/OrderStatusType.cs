/*
 * Holds order status codes with prefixes from 000 to 600; CashAndDeliver takes 150, which sits
 * between 100_CASH_AND_CARRY and 200_CHARGE_AND_CARRY in prefix order, while the rest step by one
 * hundred.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class OrderStatusType : SysEnumBase<OrderStatusType> 
	{
		public const string None = "000_NONE";
		public const string CashAndCarry = "100_CASH_AND_CARRY";
		public const string CashAndDeliver = "150_CASH_AND_DELIVER";
		public const string ChargeAndCarry = "200_CHARGE_AND_CARRY";
		public const string CashOnDelivery = "300_CASH_ON_DELIVERY";
		public const string ChargeAndDeliver = "400_CHARGE_AND_DELIVER";
		public const string OnHold = "500_ON_HOLD";
		public const string Layaway = "600_LAYAWAY";


		public OrderStatusType() 
		{
		} 
	}
}
