namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// Define string format constants.
    /// </summary>
    public static class StringFormatConst
    {
        /// <summary>
        /// Amount format : N2.
        /// </summary>
        public const string Amount = "{0:N2}";

        /// <summary>
        /// Quantity format for letters and reports.
        /// </summary>
        public static string Quantity = "{0:0.#####}";

        /// <summary>
        /// Amount String format for list views.
        /// </summary>
        public static string AmountFormatForList = "###,###,###,##0.00##";
    }
}
