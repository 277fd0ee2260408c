/*
 * Groups one supplier's identity, summary amounts, a fixed-size Amounts array and a list of entry
 * lines that the constructor starts empty.
 */
using WELMEVEX.Report;
using System.Collections.Generic;

namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceReport
{
    public class SupplierAgedTrialBalanceLine
    {

        #region Constructeur

        public SupplierAgedTrialBalanceLine()
        {
            EntryAgedTrialBalanceLines = new List<EntryAgedTrialBalanceLine>();
        }

        #endregion

        /// <summary>
        /// Static and writable, so every instance shares it; each new object reads it to size
        /// Amounts, so a change affects only later objects.
        /// </summary>
        public static int maxNumberOfCycles = 5;

        #region Properties
        public string SupplierNumber { get; set; }

        public string SupplierSortKey { get; set; }

        public string SupplierName { get; set; }

        public decimal APDeferredAmount { get; set; }

        public decimal APOnHoldAmount { get; set; }

        public decimal APDueAmount { get; set; }

        public decimal APCurrentIntervalAmount { get; set; }

        public decimal APSecondIntervalAmount { get; set; }

        public decimal APThirdIntervalAmount { get; set; }

        public decimal APFourthIntervalAmount { get; set; }

        public decimal APFifthIntervalAmount { get; set; }

        public decimal APSixthIntervalAmount { get; set; }

        /// <summary>
        /// With the default of 5 this has 9 slots; with no setter, only its elements can change.
        /// </summary>
        public decimal[] Amounts { get; } = new decimal[ maxNumberOfCycles+ 4];

        public List<EntryAgedTrialBalanceLine> EntryAgedTrialBalanceLines { get; set; }
        #endregion
    }
}
