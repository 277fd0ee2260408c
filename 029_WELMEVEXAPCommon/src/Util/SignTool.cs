/*
 * Derives an AP entry's sign from its type code: credits get +1, every other type gets -1, and
 * "000_NONE" is rejected. GetSignedAPEntryAmount applies that sign to the absolute total, then
 * flips it unless invertSign is false.
 */
using System;

namespace WELMEVEX.AP.Common.Util
{
    public class SignTool
    {
        #region Public Methods

        public static int GetAPEntryAmountSign(string entryType)
        {
            if (entryType.Equals("000_NONE"))
            {
                throw new ArgumentException("Invalid APEntryType.", "entryType");
            }
            else if (entryType.Equals("020_APCREDIT"))
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        public static decimal GetSignedAPEntryAmount(string entryType, decimal entryTotal, bool invertSign = true)
        {
            int SignForDecimalNumber = invertSign ? -1 : 1;
            // With the default inversion, an invoice of -100 gives -1 × 100 × -1 = 100, and a
            // credit of 100 gives -100.
            return ((decimal)(GetAPEntryAmountSign(entryType)) * Math.Abs(entryTotal) * SignForDecimalNumber);
        }

        #endregion Public Methods
    }
}
