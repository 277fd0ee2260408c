/*
 * Defines the output of the purchase-history detail report and two row shapes used with purchase
 * history. PurchaseHistoryDetailReportResult pairs the setup context with an array of detail
 * lines, and it hands that array to generic report code through IReportResult as object[].
 * MonthlyData holds one month's amounts for up to five years. It can be read by fixed properties
 * or through a zero-based indexer, and it offers a sum and a localized month name.
 * GraphMonthlyData is a flat year, month and value triple kept as strings and a decimal.
 */
using WELMEVEX.Core;
using System;

namespace WELMEVEX.AR.Common.Shared.PurchaseHistoryReport
{
    public class PurchaseHistoryDetailReportResult : IReportResult
    {
        #region Fields

        private PurchaseHistoryDetailReport.PurchaseHistoryDetailReportSetupContext m_Context;
        /// <summary>
        /// Null until assigned; the explicit IReportResult.Lines passes null through unchanged.
        /// </summary>
        private PurchaseHistoryDetailReport.PurchaseHistoryDetailReportLine[] m_Lines;

        #endregion

        #region Ctor

        public PurchaseHistoryDetailReportResult()
        {
        }

        #endregion

        #region Properties

        public PurchaseHistoryDetailReport.PurchaseHistoryDetailReportSetupContext Context
        {
            get { return this.m_Context; }
            set { this.m_Context = value; }
        }

        public PurchaseHistoryDetailReport.PurchaseHistoryDetailReportLine[] Lines
        {
            get { return this.m_Lines; }
            set { this.m_Lines = value; }
        }
        
        #endregion

        #region Explicit members

        /// <summary>
        /// Returns the same array by C# array covariance, so nothing is copied. Writing an object
        /// of another type into this object[] would throw ArrayTypeMismatchException at run time.
        /// </summary>
        object[] IReportResult.Lines
        {
            get { return this.Lines; }
        }

        #endregion
    }

    public class MonthlyData
    {
        #region Fields

        /// <summary>
        /// One-based month, 1 to 12. The default 0, or any value outside 1 to 12, makes
        /// MonthDescription throw IndexOutOfRangeException.
        /// </summary>
        private int m_MonthNumber;

        private decimal m_Year1Amount;
        private decimal m_Year2Amount;
        private decimal m_Year3Amount;
        private decimal m_Year4Amount;
        private decimal m_Year5Amount;
        /// <summary>
        /// Built for each instance when it is constructed, so the resource texts are read at that
        /// moment. The January-to-December order is what lets MonthNumber - 1 index it.
        /// </summary>
        private readonly string[] m_MonthNames = new string[]{Properties.Resources.A0436C035_MonthJan,
                            Properties.Resources.A0436C035_MonthFeb,
                            Properties.Resources.A0436C035_MonthMar,
                            Properties.Resources.A0436C035_MonthApr,
                            Properties.Resources.A0436C035_MonthMay,
                            Properties.Resources.A0436C035_MonthJun,
                            Properties.Resources.A0436C035_MonthJul,
                            Properties.Resources.A0436C035_MonthAug,
                            Properties.Resources.A0436C035_MonthSep,
                            Properties.Resources.A0436C035_MonthOct,
                            Properties.Resources.A0436C035_MonthNov,
                            Properties.Resources.A0436C035_MonthDec};
        #endregion

        #region Ctor

        public MonthlyData()
        {
        }

        #endregion

        #region Properties

        public int MonthNumber 
        {
            get { return this.m_MonthNumber; }
            set { this.m_MonthNumber = value; }
        }

        public string MonthDescription
        {
            get
            {
                // For example, MonthNumber 3 gives index 2, which is the March resource.
                return this.m_MonthNames[this.MonthNumber - 1];
            }
        }

        public decimal Year1Amount
        {
            get { return this.m_Year1Amount; }
            set { this.m_Year1Amount = value; }
        }

        public decimal Year2Amount
        {
            get { return this.m_Year2Amount; }
            set { this.m_Year2Amount = value; }
        }

        public decimal Year3Amount
        {
            get { return this.m_Year3Amount; }
            set { this.m_Year3Amount = value; }
        }

        public decimal Year4Amount
        {
            get { return this.m_Year4Amount; }
            set { this.m_Year4Amount = value; }
        }

        public decimal Year5Amount
        {
            get { return this.m_Year5Amount; }
            set { this.m_Year5Amount = value; }
        }

        public decimal Total
        {
            // Always adds all five year amounts; unset years count as 0 and do not change the sum.
            get { return this.Year1Amount + this.Year2Amount + this.Year3Amount + this.Year4Amount + this.Year5Amount; }
        }

        /// <summary>
        /// Zero-based, unlike the Year1 to Year5 names: 0 maps to Year1Amount and 4 maps to
        /// Year5Amount. This lets callers loop over the years with a year index.
        /// </summary>
        public decimal this[int yearIndice]
        {
            get
            {
                switch (yearIndice)
                {
                    case 0: return this.Year1Amount;
                    case 1: return this.Year2Amount;
                    case 2: return this.Year3Amount;
                    case 3: return this.Year4Amount;
                    case 4: return this.Year5Amount;
                    // Any index outside 0 to 4, such as 5 or -1, throws instead of returning 0.
                    default: throw new IndexOutOfRangeException();
                }
            }

            set
            {
                // Uses the same mapping as the getter, so writing this[2] sets Year3Amount.
                switch (yearIndice)
                {
                    case 0:
                        this.Year1Amount = value;
                        break;
                    case 1:
                        this.Year2Amount = value;
                        break;
                    case 2:
                        this.Year3Amount = value;
                        break;
                    case 3:
                        this.Year4Amount = value;
                        break;
                    case 4:
                        this.Year5Amount = value;
                        break;
                    default: throw new IndexOutOfRangeException();
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds one point for a chart. Year and Month are free strings and are not checked against
    /// MonthlyData's numbering.
    /// </summary>
    public class GraphMonthlyData
    {
        #region Fields

        private string m_Year;
        private string m_Month;
        private decimal m_Value;

        #endregion Fields

        #region Ctor

        public GraphMonthlyData()
        {

        }

        #endregion

        #region Properties

        public string Year
        {
            get { return this.m_Year; }
            set { this.m_Year = value; }
        }

        public string Month
        {
            get { return this.m_Month; }
            set { this.m_Month = value; }
        }

        public decimal Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion
    }
}
