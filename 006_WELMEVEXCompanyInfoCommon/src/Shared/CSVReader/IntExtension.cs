/*
 * Turns a 1-based column number into spreadsheet letters, recursing on the quotient to build the
 * prefix.
 */
namespace WELMEVEX.CompanyInfo.Common.Shared.CSVReader
{
    public static class IntExtension
    {
        public static string GetColumnNameByIndex(this int index)
        {
            int ZBase = index / 26, AZBase = index % 26;

            // A remainder of 0 means the letter Z, so the prefix drops by one: 52 gives prefix 1
            // ("A") plus "Z", making "AZ".
            if (AZBase == 0)
            {
                ZBase--;
            }

            if (index > 26)
            {
                string code1 = GetColumnNameByIndex(ZBase);
                string code2 = "ZABCDEFGHIJKLMNOPQRSTUVWXY"[AZBase].ToString();
                return code1 + code2;
            }

            return ("ZABCDEFGHIJKLMNOPQRSTUVWXY"[AZBase].ToString());
        }
    }
}
