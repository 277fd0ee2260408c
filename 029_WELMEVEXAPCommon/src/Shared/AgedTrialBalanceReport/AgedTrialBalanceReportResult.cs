using System;
using System.Collections.Generic;
using WELMEVEX.AP.Common.Properties;

namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceReport
{
    /// <summary>
    /// Report result carrying header parameters, inclusion options, interval titles and one line
    /// per accounting setup. Titles must be built before any interval title property is read, or
    /// those getters throw on a null list.
    /// </summary>
    public class AgedTrialBalanceReportResult : IReportResult
    {
        /// <summary>
        /// Report Title
        /// </summary>
        public string ReportTitle { get; set; }
        /// <summary>
        /// Report Date
        /// </summary>
        public DateTime ReportDate { get; set; }
        /// <summary>
        /// HeaderParamLine1
        /// </summary>
        public string HeaderParamLine1 { get; set; }
        /// <summary>
        /// HeaderParamLine2
        /// </summary>
        public string HeaderParamLine2 { get; set; }
        /// <summary>
        /// HeaderParamLine3
        /// </summary>
        public string HeaderParamLine3 { get; set; }
        /// <summary>
        /// HeaderParamLine4
        /// </summary>
        public string HeaderParamLine4 { get; set; }
        /// <summary>
        /// Number of cycles
        /// </summary>
        public int NumberOfCycles { get; set; }
        /// <summary>
        /// Has to include amounts total
        /// </summary>
        public bool HasToIncludeTotals { get; set; }
        /// <summary>
        /// Has to include deferred amounts
        /// </summary>
        public bool HasToIncludeDeferredAmounts { get; set; }
        /// <summary>
        /// Has to include onhold amounts
        /// </summary>
        public bool HasToIncludeOnHoldAmounts { get; set; }
        /// <summary>
        /// Is multipayable
        /// </summary>
        public bool IsMultiPayable { get; set; }

        /// <summary>
        /// Titles of the report used for interval amounts
        /// </summary>
        public string SecondIntervalTitle
        {
            get
            {
                // No count check here: with an empty Titles list this throws, so at least one
                // cycle is assumed.
                return Titles[0];
            }
        }
        /// <summary>
        /// Titles of the report used for interval amounts
        /// </summary>
        public string ThirdIntervalTitle
        {
            get
            {
                if (Titles.Count < 2)
                    return null;
                return Titles[1];
            }
        }
        /// <summary>
        /// Titles of the report used for interval amounts
        /// </summary>
        public string FourthIntervalTitle
        {
            get
            {
                if (Titles.Count < 3)
                    return null;
                return Titles[2];
            }
        }
        /// <summary>
        /// Titles of the report used for interval amounts
        /// </summary>
        public string FifthIntervalTitle
        {
            get
            {
                if (Titles.Count < 4)
                    return null;
                return Titles[3];
            }
        }
        /// <summary>
        /// Titles of the report used for interval amounts
        /// </summary>
        public string SixthIntervalTitle
        {
            get
            {
                // Unlike the other getters this needs exactly five titles; with six or more cycles
                // it returns null even though Titles[4] exists.
                if (Titles.Count != 5)
                    return null;
                return Titles[4];
            }
        }
        /// <summary>
        /// Titles of the report used for interval amounts
        /// </summary>
        public List<string> Titles { get; set; }

        #region IReportResult Members

        /// <summary>
        /// Report Lines
        /// </summary>
        public AgedTrialBalanceReportLine[] AgedTrialBalanceLines { get; set; }

        /// <summary>
        /// Report Lines
        /// </summary>
        object[] IReportResult.Lines
        {
            get
            {
                // The typed array is returned as object[] through array covariance; it is not a
                // copy, and a null array stays null.
                return AgedTrialBalanceLines;
            }
        }

        #endregion

        /// <summary>
        /// Leaves Titles null; call SetIntervalTitles after setting NumberOfCycles before reading
        /// any interval title.
        /// </summary>
        public AgedTrialBalanceReportResult()
        {
        }

        /// <summary>
        /// NumberOfCycles must be set before SetIntervalTitles, since the title count is derived
        /// from it.
        /// </summary>
        public AgedTrialBalanceReportResult(int nbCycles, int nbDaysPerCycle)
        {
            NumberOfCycles = nbCycles;
            SetIntervalTitles(nbDaysPerCycle);
        }

        /// <summary>
        /// Builds one title per cycle from NumberOfCycles: closed ranges for all but the last, then
        /// an open-ended one. Replaces any existing list. A negative NumberOfCycles makes the List
        /// constructor throw.
        /// </summary>
        public void SetIntervalTitles(int nbDaysPerCycle)
        {
            Titles = new List<string>(NumberOfCycles);
            int cycle;
            // The loop leaves cycle at NumberOfCycles - 1, which the open-ended title below reuses
            // as its start.
            for (cycle = 0; cycle < NumberOfCycles - 1; cycle++)
            {
                // Each range covers nbDaysPerCycle days, starting one past the previous end. With
                // 30 days: "1 - 30", "31 - 60", "61 - 90".
                Titles.Add(String.Format("{0} - {1} {2}", nbDaysPerCycle * cycle + 1, nbDaysPerCycle * (cycle + 1), Resources.A0037C005_Days));
            }
            // Always added, so even zero cycles give one title. With 4 cycles of 30 days the last
            // is "91+"; with one cycle it is "1+".
            Titles.Add(String.Format("{0}+ {1}", nbDaysPerCycle * cycle + 1, Resources.A0037C005_Days));
        }
    }
}
