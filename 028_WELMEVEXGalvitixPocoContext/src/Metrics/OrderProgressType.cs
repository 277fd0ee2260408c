/*
 * Holds order progress codes in steps of one hundred, from 000_NONE through 500_CLOSED, as string
 * constants whose values separate words with underscores, as in 200_IN_PROGRESS.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class OrderProgressType : SysEnumBase<OrderProgressType> 
	{
		public const string None = "000_NONE";
		public const string Locked = "100_LOCKED";
		public const string InProgress = "200_IN_PROGRESS";
		public const string Archived = "300_ARCHIVED";
		public const string Cancelled = "400_CANCELLED";
		public const string Closed = "500_CLOSED";


		public OrderProgressType() 
		{
		} 
	}
}
