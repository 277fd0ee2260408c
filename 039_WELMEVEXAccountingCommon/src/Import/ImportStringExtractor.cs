/*
 * Helpers for parsing fixed-width text lines, where each field is taken by start offset and
 * length. The ...GetAndNext methods advance a ref cursor by the field length, so a caller reads
 * consecutive fields in order with one shared offset. Bad input does not throw. It is reported
 * through default values, validity flags or error strings.
 */
using System;
using WELMEVEX.Accounting.Common.Properties;
using System.Globalization;

namespace WELMEVEX.Accounting.Common.Import
{
    public static class ImportStringExtractor
    {
        private const int YearCutoff = 25;
        private static CultureInfo cultureInfo = new CultureInfo("en-US");

        /// <summary>
        /// Clips the field at the end of the line. With length 10, start 8 and len 5, it returns
        /// the 2 remaining characters. A start at or past the end gives "".
        /// </summary>
        public static string Extract(string line, int start, int len)
        {
            if (start + len <= line.Length)
                return line.Substring(start, len);
            len = line.Length - start;
            if (len > 0)
                return line.Substring(start, len);
            return "";
        }
        /// <summary>
        /// Returns min when the field is empty, cannot be parsed, or falls outside [min, max].
        /// </summary>
        public static int ExtractInt(string line, int start, int len, int min, int max)
        {
            int
                n = min;
            string
                s = Extract(line, start, len);
            if (s != "")
                try
                {
                    n = int.Parse(s);
                    if (n < min || n > max)
                        n = min;
                }
                catch
                {
                    n = min;
                }
            return n;
        }
        public static string StringGetAndNext(string line, ref int start, int len)
        {
            string s = Extract(line, start, len).Trim();
            // The cursor moves by the full len even on a short line, so the offsets of later
            // fields stay fixed.
            start += len;
            return s;
        }
        public static DateTime DateGetAndNext(string line, ref int start, int len, out bool isValid, out string rawDate)
        {
            // DateTime.Now comes back both for an empty field (isValid stays true) and for an
            // unparsable one (isValid becomes false).
            DateTime
                d = DateTime.Now;
            isValid = true;
            rawDate = StringGetAndNext(line, ref start, len);
            if (rawDate != "")
            {
                try
                {
                    // Expects YYMMDD: two-digit year, then month, then day.
                    int dateCenturyValue = int.Parse(rawDate.Substring(0, 2));
                    int currentYearCenturyValue = int.Parse(DateTime.Now.Year.ToString().Substring(2, 2));
                    int currentYearCentury = int.Parse(DateTime.Now.Year.ToString().Substring(0, 2));
                    // Two-digit year pivot. In 2024 the current value is 24, so 24 + 25 = 49.
                    // Years "50" to "99" move to the previous century (1950–1999), and "00" to
                    // "49" stay in 20xx.
                    if (dateCenturyValue > currentYearCenturyValue + YearCutoff)
                        currentYearCentury--;
                    int
                        year = int.Parse(currentYearCentury.ToString() + dateCenturyValue.ToString("00")),
                        month = int.Parse(rawDate.Substring(2, 2)),
                        day = int.Parse(rawDate.Substring(4, 2));
                    d = new DateTime(year, month, day);
                }
                catch
                {
                    isValid = false;
                }
            }
            return d;
        }

        public static decimal DecimalGetAndNext(string line, ref int start, int len, decimal maxAmount, out bool empty,
            out string error, bool allowNegativeAmount = false)
        {
            decimal p = 0;
            error = null;
            empty = true;
            string s = StringGetAndNext(line, ref start, len).Replace(" ", "")
                .Replace(',', '.');
            if (s != "")
            {
                empty = false;
                int n = s.IndexOf('.');
                // Truncates to two decimals rather than rounding. For "12.345" the dot is at 2 and
                // the length is 6, so 6 - 2 > 3 and it becomes "12.34".
                if (n != -1 && s.Length - n > 3)
                {
                    s = s.Substring(0, n + 3);
                }
                try
                {
                    // en-US culture makes '.' the decimal separator, matching the comma-to-period
                    // replacement above.
                    p = decimal.Parse(s, cultureInfo);

                    // Check negative values and overflow control
                    if (p < 0 && !allowNegativeAmount)
                        error = Resources.A0175M104_NegativeAmount;
                    if (p > maxAmount)
                        error = String.Format(Resources.A0175M105_AmountOverflow, s);
                }
                catch
                {
                    error = String.Format(Resources.A0175M103_InvalidAmount, s);
                }
            }
            // The parsed value is returned even when error is set for a negative or too-large
            // amount; only a parse failure leaves it 0.
            return p;
        }
    }
}
