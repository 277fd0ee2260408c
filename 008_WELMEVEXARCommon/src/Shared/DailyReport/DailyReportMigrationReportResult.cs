/*
 * Holds the line array of a daily report migration and returns that same array when it is read
 * through IReportResult.Lines as object[].
 */
namespace WELMEVEX.AR.Common.Shared.DailyReport
{
    public class DailyReportMigrationReportResult : IReportResult
    {
        #region Fields
        #endregion

        #region CTOR
        public DailyReportMigrationReportResult()
        {

        }
        #endregion

        #region Propriétés
        public DailyReportMigrationReportLine[] Lines { get; set; }
        object[] IReportResult.Lines
        {
            get { return Lines; }
        }
        #endregion
    }
}
