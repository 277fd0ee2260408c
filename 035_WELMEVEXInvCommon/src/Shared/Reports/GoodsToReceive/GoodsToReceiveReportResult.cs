/*
 * Carries the output of the goods-to-receive report: a title, an optional date, four header
 * parameter lines, a flag for showing product specification codes, and the array of report lines.
 * Through the IReportResult interface it exposes those same lines as a plain object array, so
 * general report code can read them without knowing the line type.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.Reports.GoodsToReceive
{
    public class GoodsToReceiveReportResult : IReportResult
    {
        #region Members

        private string _reportTitle;
        public string ReportTitle
        {
            get { return _reportTitle; }
            set { _reportTitle = value; }
        }

        private DateTime? _reportDate;
        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set { _reportDate = value; }
        }

        private string _headerParamLine1;
        /// <summary>
        /// Ligne paramètre en entête
        /// </summary>
        public string HeaderParamLine1
        {
            get { return _headerParamLine1; }
            set { _headerParamLine1 = value; }
        }

        private string _headerParamLine2;
        public string HeaderParamLine2
        {
            get { return _headerParamLine2; }
            set { _headerParamLine2 = value; }
        }

        private string _headerParamLine3;
        /// <summary>
        /// Ligne 3 paramètre en entête
        /// </summary>
        public string HeaderParamLine3
        {
            get { return _headerParamLine3; }
            set { _headerParamLine3 = value; }
        }

        private string _headerParamLine4;
        /// <summary>
        /// Ligne paramètre en entête
        /// </summary>
        public string HeaderParamLine4
        {
            get { return _headerParamLine4; }
            set { _headerParamLine4 = value; }
        }

        private bool _isSpecificationItemVisible;
        /// <summary>
        /// Permet de savoir s'il faut afficher les atttributs du produits
        /// </summary>
        public bool IsSpecificationItemVisible
        {
            get { return _isSpecificationItemVisible; }
            set { _isSpecificationItemVisible = value; }
        }

        /// <summary>
        /// This stays null until it is set, because the class never creates the array itself.
        /// </summary>
        private GoodsToReceiveReportLine[] _reportLines;
        public GoodsToReceiveReportLine[] ReportLines
        {
            get { return _reportLines; }
            set { _reportLines = value; }
        }

        /// <summary>
        /// Returns the ReportLines array itself, seen as object[] through array covariance, so no
        /// copy is made. It is null while ReportLines is unset, and storing an object of another
        /// type into it raises ArrayTypeMismatchException.
        /// </summary>
        object[] IReportResult.Lines
        {
            get { return this.ReportLines; }
        }
        #endregion
    }
}
