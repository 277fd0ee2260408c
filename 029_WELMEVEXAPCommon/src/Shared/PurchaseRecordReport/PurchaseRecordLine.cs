namespace WELMEVEX.AP.Common.Shared.PurchaseRecordReport
{
    /// <summary>
    /// One month row of a supplier's history: the month name plus that month's amount for the
    /// report year and each of the four years before it.
    /// </summary>
    public class PurchaseRecordLine
    {
        #region Properties

        /// <summary>
        /// Property <see cref="EntryMonth"/> is the name of month of purchase record entry
        /// in the language of report.
        /// </summary>
        public string EntryMonth { get; set; }

        /// <summary>
        /// Property <see cref="int_EntryMonthNumber"/> is the sorting number of purchase record entry
        /// to create an horizontal list with chronological order.
        /// </summary>
        public int int_EntryMonthNumber { get; set; }

        /// <summary>
        /// Property <see cref="EntryAmountCurrentYear"/> is the amount of purchase record entry
        /// of current year in the field and month it is associated.
        /// </summary>
        public decimal EntryAmountCurrentYear { get; set; }

        /// <summary>
        /// Property <see cref="EntryAmountPastYear"/> is the amount of purchase record entry
        /// of the past year in the field and month it is associated.
        /// </summary>
        public decimal EntryAmountPastYear { get; set; }

        /// <summary>
        /// Property <see cref="EntryAmountPast2Year"/> is the amount of purchase record entry
        /// of the past two year in the field and month it is associated.
        /// </summary>
        public decimal EntryAmountPast2Year { get; set; }

        /// <summary>
        /// Property <see cref="EntryAmountPast3Year"/> is the amount of purchase record entry
        /// of the past three year in the field and month it is associated.
        /// </summary>
        public decimal EntryAmountPast3Year { get; set; }

        /// <summary>
        /// Property <see cref="EntryAmountPast4Year"/> is the amount of purchase record entry
        /// of the past four year in the field and month it is associated.
        /// </summary>
        public decimal EntryAmountPast4Year { get; set; }

        #endregion Properties
    }
}
