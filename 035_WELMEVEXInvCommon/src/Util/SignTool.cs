/*
 * Computes a signed accounts-payable amount from an entry type, ignoring the input amount's own
 * sign.
 */
using System;

namespace WELMEVEX.Inv.Common.Util
{
	public class SignTool
	{
		public SignTool()
		{
		}

		public static int GetAPEntryAmountSign (string entryType)
		{
			// Only this type is rejected; any other unknown type gets -1.
			if (entryType.Equals ("000_NONE")) {
				throw new ArgumentException ("Invalid APEntryType.", "entryType");
			}

			return entryType.Equals ("020_APCREDIT") ? (1) : (-1);
		}

		public static decimal GetSignedAPEntryAmount (string entryType, decimal entryTotal, bool invertSign = true)
		{
			int invert = invertSign ? -1 : 1;
			// Example: "020_APCREDIT", -50, default inversion gives 1 * 50 * -1 = -50.
			return GetAPEntryAmountSign (entryType) * Math.Abs(entryTotal) * invert;
		}
	}
}
