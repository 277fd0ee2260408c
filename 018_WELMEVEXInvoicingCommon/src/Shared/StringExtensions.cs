/*
 * Builds fixed-width 23-character keys from number text so that text ordering follows numeric
 * size, with an invoice variant whose From and To keys differ in a three-character suffix, plus a
 * truncation helper.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class StringExtensions
    {
        public static string ToNumberSorted(this string number)
        {
            string result;
            decimal d;
            if (decimal.TryParse(number, out d))
            {
                // For example, "42" becomes 18 spaces then "42   ", so shorter numbers sort before
                // longer ones; non-numeric text is right-padded instead.
                result = (number + "   ").PadLeft(23);
            }else
            {
                result = number.PadRight(23);
            }
            return result;
        }

        public static string ToNumberSortedFrom(this string number, string saleType)
        {
            return number.ToNumberSortedFromTo(saleType, true);
        }

        public static string ToNumberSortedTo(this string number, string saleType)
        {
            return number.ToNumberSortedFromTo(saleType, false);
        }

        private static string ToNumberSortedFromTo(this string number, string saleType, bool isFrom)
        {
            if (saleType != "100_INVOICE")
                return number.ToNumberSorted();

            string result;
            decimal d;
            if (decimal.TryParse(number, out d))
            {
                // With "42", the To key ends "42-99" where the From key ends "42   ", so in
                // ordinal order the To key sorts after the From key.
                string addValue = isFrom ? "   " : "-99";
                result = (number + addValue).PadLeft(23);
            }
            else
            {
                // Unlike ToNumberSorted, non-numeric invoice text is left-padded here.
                result = number.PadLeft(23);
            }
            return result;
        }

        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // Null or empty input comes back unchanged; longer text keeps its first maxLength
            // characters.
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }
    }
}
