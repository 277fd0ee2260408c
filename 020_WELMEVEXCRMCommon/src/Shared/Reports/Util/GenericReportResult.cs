/*
 * Report output holding four header parameter lines, a title and date, the typed report lines and
 * the field definitions. It exposes the lines untyped through IReportResult.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.CRM.Common.Shared.Reports.Util
{
    public class GenericReportResult<TColumnData> : IReportResult
        where TColumnData : ReportColumnData
    {
        public GenericReportResult()
        {
        }

        public string HeaderParamLine1 { get; set; }
        public string HeaderParamLine2 { get; set; }
        public string HeaderParamLine3 { get; set; }
        public string HeaderParamLine4 { get; set; }

        public string ReportTitle { get; set; }
        public DateTime ReportDate { get; set; }

        public GenericReportLine<TColumnData>[] ReportLines { get; set; }
        public IList<ReportField> ReportFields { get; set; }

        /// <summary>
        /// Array covariance lets this reference cast succeed without copying the array, and a null
        /// ReportLines gives null Lines.
        /// </summary>
        object[] IReportResult.Lines => (object[])ReportLines;
    }
}
