namespace WELMEVEX.CompanyInfo.Common.Shared
{
    /// <summary>
    /// Turns a 1-based index into a spreadsheet-style column name.
    /// </summary>
    public static class ColumnNameGenerator
    {
        /// <summary>
        /// Returns
        /// 1 → A
        /// 2 → B
        /// 26 → Z
        /// 27 → AA
        /// 28 → AB
        /// 29 → AC
        /// 52 → AZ
        /// 53 → BA
        /// </summary>
        public static string GetColumnNameByIndex(int index)
        {
            string result;

            // Example: 28 gives quotient 1 and remainder 2, so "A" + "B" = "AB".
            int currentIndex = index / 26; // 26 -> A ; 52 -> B ; 78 -> C ; 702 -> AA
            int remainingIndex = index % 26;

            // A remainder of 0 means Z, so one is borrowed from the quotient: 52 gives 1 → "A" +
            // "Z".
            if (remainingIndex == 0) // to prevent result when 52 -> B remaining
                currentIndex--;

            // The lookup starts with Z so that remainder 0 maps to Z.
            if (index > 26)
                result = GetColumnNameByIndex(currentIndex) + "ZABCDEFGHIJKLMNOPQRSTUVWXY"[remainingIndex];
            else
                result = "ZABCDEFGHIJKLMNOPQRSTUVWXY"[remainingIndex] + "";

            return result;
        }
    }
}
