/*
 * Shapes the data of a daily report migration: each line names one receivable and lists detail
 * rows, and each row carries AR, receipt and deposit balances. ReportDetailLines stays null until
 * assigned.
 */
using System.Collections.Generic;

namespace WELMEVEX.AR.Common.Shared.DailyReport
{
    public class DailyReportMigrationReportLine
    {
        #region CTOR
                
        #endregion

        #region Propriétés

        public string ReceivableDescription { get; set; }

        public List<DailyReportMigrationData> ReportDetailLines { get; set; }
        
        #endregion
    }

    public class DailyReportMigrationData
    {
        #region CTOR

        #endregion

        #region Propriétés

        public decimal ArBalance { get; set; }
        public decimal ReceiptBalance { get; set; }
        public decimal DepositBalance { get; set; }

        #endregion
    }
}
