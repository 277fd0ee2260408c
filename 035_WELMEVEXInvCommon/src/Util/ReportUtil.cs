using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace WELMEVEX.Inv.Common.Util
{
    public class ReportUtil
    {
        public ReportUtil()
        {
        }

        /// <summary>
        /// Get Month name by culture info
        /// </summary>
        public static Dictionary<int, string> GetMonthesNames(CultureInfo cultureInfo)
        {
            string[] monthNames = cultureInfo.DateTimeFormat.MonthNames;
            Dictionary<int, string> monthes = new Dictionary<int, string>();
            int count = 1;
            foreach (string monthName in monthNames)
            {
                if (monthName != string.Empty)
                {
                    monthes.Add(count, monthName.Substring(0, 1).ToUpper() + monthName.Substring(1));
                }
                count++;
            }
            return monthes;
        }

        /// <summary>
        /// Format numeric Amount for report Display
        /// </summary>
        /// <param name="numberToFormat">Numeric Amount</param>
        /// <returns>String formated</returns>
        public static string FormatNumericAmountForReport(decimal? numberToFormat)
        {
            string formaString = string.Empty;

            // Null and zero both give a fixed zero text. A negative amount is shown in parentheses
            // without its sign, for example -5 gives "(5.00)" in a culture with two decimals.
            if (numberToFormat != null && numberToFormat != 0)
            {
                if (numberToFormat < 0) formaString = string.Format("({0:N})", -numberToFormat);
                else formaString = string.Format("{0:N}", numberToFormat);

            }
            else
            {
                // A string argument ignores the N format, so this text is returned as it is,
                // whatever the culture.
                formaString = string.Format("{0:N}", "0,00");
            }

            return formaString;
        }

        /// <summary>
        /// Get Format string by decimal place for displaying.
        /// </summary>
        /// <param name="decimalPlace">Number of the decimal place</param>
        /// <returns>Format string by decimal place</returns>
        public static string GetFormatStringByDecimalPlace(int decimalPlace)
        {
            string stringFormat = string.Empty;

            switch (decimalPlace)
            {
                case 0: stringFormat = "{0:0.####}";
                    break;

                case 1: stringFormat = "{0:0.0###}";
                    break;

                case 2: stringFormat = "{0:0.00##}";
                    break;

                case 3: stringFormat = "{0:0.000#}";
                    break;

                case 4: stringFormat = "{0:0.0000}";
                    break;
            }

            return stringFormat;
        }

        /// <summary>
        /// Get Color for displaying on report for a decimal value.
        /// </summary>
        /// <param name="value">Value to display</param>
        /// <returns>Color.Red if value is negative; Color.Black if value is positive.</returns>
        public static Color GetColorByValue(decimal value)
        {
            // Zero is shown in black.
            return value < decimal.Zero ? Color.Red : Color.Black;
        }

        /// <summary>
        /// Clean a string field. Set it to null instead of pure whitespaced text.
        /// </summary>
        /// <param name="field">String to clean</param>
        /// <returns>Clean string.</returns>
        public static string CleanField(string field)
        {
            if (field != null)
            {
                string fieldTrimmed = field.Trim();
                if (fieldTrimmed.Length == 0) field = null;
            }
            return field;
        }
    }
}
