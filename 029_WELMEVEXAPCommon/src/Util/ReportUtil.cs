/*
 * Shared report helpers: key enums and constants for report registration, month-name lookup,
 * amount formatting with credit markers, whitespace cleanup and mapping AP entry type codes to
 * localized labels.
 */
using WELMEVEX.AP.Common.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace WELMEVEX.AP.Common.Util
{
    public class ReportUtil
    {
        public const string TypeOf_PaymentStatementReport_Name = "PaymentStatementReport";
        public const string ChequeFormatReportTemplateItemKey = "APChequeFormat";

        public enum HiveKeys
        {
            APHive
        }
        public enum CategoryKeys
        {
            APReportCategory,
            APPaymentReportCategory,
            APEntryCategory
        }

        public enum APRegistryKeys
        {
            APSupplierListReg,
            APEntrySReg,
            APEntryDReg,
            APAgeTrialBalanceReg,
            APUpcomingPaymentReg,
            APPurchaseRecordReg,
            APPaymentStatementReg,
            APPaymentsOnHoldReg,
            APChequeFormatReg
        }

        /// <summary>
        /// MonthNames has 13 slots, and the last is empty in 12-month calendars. Empty slots are
        /// skipped but still advance the counter, so each key stays the 1-based month position. For
        /// example, "janvier" becomes key 1, "Janvier".
        /// </summary>
        public static Dictionary<int, string> GetMonthesNames(CultureInfo cultureInfo)
        {
            var monthNames = cultureInfo.DateTimeFormat.MonthNames;
            var uppercaseMonthName = new Dictionary<int, string>();
            var monthNumber = 1;
            foreach (var monthName in monthNames)
            {
                if (monthName != string.Empty)
                {
                    // The first letter is uppercased with the current culture's casing rules, not
                    // those of cultureInfo.
                    uppercaseMonthName.Add(monthNumber, monthName.Substring(0, 1).ToUpper() + monthName.Substring(1));
                }
                monthNumber += 1;
            }

            return uppercaseMonthName;
        }

        public static string FormatNumericAmountForReport(decimal? numberToFormat)
        {
            // A null amount is formatted as zero.
            if (!numberToFormat.HasValue)
            {
                numberToFormat = new Decimal();
            }
            // "N" uses the current culture's separators and default decimals, so 1234.5 gives
            // "1,234.50" under en-US.
            return string.Format("{0:N}", numberToFormat);
        }

        public static string FormatNumberWithCR(decimal number, bool showZero = true)
        {
            // Negatives show their absolute value with a " Cr" suffix, so -1234.5 gives "1,234.50
            // Cr" under en-US. The string is built before the zero check, which only replaces it
            // with an empty string.
            var formattedNumber = number < decimal.Zero ? string.Format("{0:N} Cr", Math.Abs(number)) : string.Format("{0:N}", number);
            if (!showZero && number == decimal.Zero)
            { return string.Empty; }
            return formattedNumber;
        }

        public static string FormatNumberWithZero(decimal number, bool showZero = true)
        {
            // Both branches drop the sign, so -5 and 5 print alike. FormatNumberWithCredit
            // supplies the credit marker separately.
            var formattedNumber = number < decimal.Zero ? string.Format("{0:N}", Math.Abs(number)) : string.Format("{0:N}", number);
            if (!showZero && number == decimal.Zero)
            { return string.Empty; }
            return formattedNumber;
        }

        public static string FormatNumberWithCredit(decimal number)
        {
            // Zero and positive amounts return a single space, not an empty string.
            return number < decimal.Zero ? string.Format("Cr") : string.Format(" ");
        }

        /// <summary>
        /// Empty or whitespace-only text becomes null. Other text is returned untrimmed, so "  a "
        /// stays "  a ".
        /// </summary>
        public static string CleanField(string field)
        {
            if (field != null)
            {
                string t = field.Trim();
                if (t.Length == 0)
                {
                    field = null;
                }
            }
            return field;
        }

        #region Report Types
        /// <summary>
        /// Maps an entry type code to its localized label. Any other code, including "000_NONE" or
        /// null, throws.
        /// </summary>
        public static string ConvertAPEntryType(string entryType)
        {
            switch (entryType)
            {
                case "030_APINTERESTCHARGE":
                    return Resources.A0094C122_InterestCode;
                case "010_APINVOICE":
                    return Resources.A0094C122_InvoiceCode;
                case "040_APADJUSTMENT":
                    return Resources.A0094C122_AdjustementCode;
                case "020_APCREDIT":
                    return Resources.A0094C122_CreditCode;
                default:
                    throw new Exception("Unknown EntryType");
            }
        }

        #endregion
    }
}
