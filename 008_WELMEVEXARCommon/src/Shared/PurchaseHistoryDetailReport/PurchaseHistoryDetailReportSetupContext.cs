/*
 * Carries the parameters of the purchase-history detail report: the customer, the receivable, an
 * optional print date, and a year index and a month index. Values are only stored here; nothing is
 * checked or derived. GetSettingClassUI fulfils IReportSetupContext by returning an empty string.
 */
using WELMEVEX.Core;
using System;

namespace WELMEVEX.AR.Common.Shared.PurchaseHistoryDetailReport
{
    public class PurchaseHistoryDetailReportSetupContext : WELMEVEX.Report.ReportPocoBase, IReportSetupContext
    {
        #region Fields

        /// <summary>
        /// CustomerId is nullable, but ReceivableId is not. An unset ReceivableId reads as
        /// Guid.Empty, while an unset CustomerId reads as null.
        /// </summary>
        private Guid? m_CustomerId;
        private string m_CustomerNumber;
        private string m_CustomerName;
        private Guid m_ReceivableId;
        private string m_ReceivableDescription;
        /// <summary>
        /// Null means no print date was given; the class supplies no default date.
        /// </summary>
        private DateTime? m_PrintDate;
        /// <summary>
        /// Both indexes default to 0 and accept any int. This class applies no range to them.
        /// </summary>
        private int m_YearIndex;
        private int m_MonthIndex;

        #endregion

        #region Ctor

        public PurchaseHistoryDetailReportSetupContext()
        {
        }

        #endregion

        #region Properties

        public Guid? CustomerId
        {
            get { return this.m_CustomerId; }
            set { this.m_CustomerId = value; }
        }

        public string CustomerNumber
        {
            get { return this.m_CustomerNumber; }
            set { this.m_CustomerNumber = value; }
        }

        public string CustomerName
        {
            get { return this.m_CustomerName; }
            set { this.m_CustomerName = value; }
        }

        public Guid ReceivableId
        {
            get { return this.m_ReceivableId; }
            set { this.m_ReceivableId = value; }
        }

        public string ReceivableDescription
        {
            get { return this.m_ReceivableDescription; }
            set { this.m_ReceivableDescription = value; }
        }

        public DateTime? PrintDate
        {
            get { return this.m_PrintDate; }
            set { this.m_PrintDate = value; }
        }

        public int YearIndex
        {
            get { return this.m_YearIndex; }
            set { this.m_YearIndex = value; }
        }

        public int MonthIndex
        {
            get { return this.m_MonthIndex; }
            set { this.m_MonthIndex = value; }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns string.Empty on every call, whatever the context holds.
        /// </summary>
        public string GetSettingClassUI()
        {
            return string.Empty;
        }

        #endregion
    }
}
