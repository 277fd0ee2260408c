/*
 * Integer fault codes held as compile-time constants, each with a distinct value, so callers can
 * compare them directly.
 */
using System.Diagnostics.CodeAnalysis;

namespace WELMEVEX.AR.Common.Shared.Faults
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public static class ARServiceFaults
	{
		public const int IsAPAccountingSetupNullFault = 1;
		public const int IsPaymentModeNullFault = 2;
		public const int IsControlAccountNullFault = 3;
		public const int DailyReportIdIsNull = 4;
		public const int BatchIsRepetitive = 6;
		public const int DailyReportIsMissing = 7;
		public const int DailyReportIsAlreadyClosed = 8;
		public const int BatchIsMissing = 9;
	}
}
