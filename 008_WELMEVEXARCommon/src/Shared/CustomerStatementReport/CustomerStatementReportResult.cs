/*
 * Carries the result of a customer statement report: the setup context used and its lines, which
 * IReportResult callers read back as an object array.
 */
namespace WELMEVEX.AR.Common.Shared.CustomerStatementReport
{
    public class CustomerStatementReportResult : IReportResult
    {
        #region CTOR
        
        #endregion

        #region Propriétés
        public CustomerStatementReportSetupContext Context { get; set; }
        public CustomerStatementReportLine[] Lines { get; set; }
        object[] IReportResult.Lines
        {
            get { return Lines; }
        }
        #endregion
    }
}
