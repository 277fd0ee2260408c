/*
 * Shared settings for stocktaking reports: user culture, selected template, simulation flag, sort
 * order and an optional from-to interval, plus the report data fields and a map of current fields.
 * Derived setup contexts add report-specific options on top of these.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using WELMEVEX.Report;

namespace WELMEVEX.Inv.Common.Shared.StocktakingReports
{
    public class StocktakingReportSetupContext : ReportPocoBase
    {
        /// <summary>
        /// Starts ReportDataFields as an empty list so callers can add fields right away;
        /// CurrentFields is not set here and stays null until assigned.
        /// </summary>
        public StocktakingReportSetupContext()
        {
            this.ReportDataFields = new List<ReportDataField>();
        }

        public string UserCultureName { get; set; }
        public Guid SelectedReportTemplateId { get; set; }
        public bool IsSimulation { get; set; }
        public string Sort { get; set; }
        public bool IsUsingInterval { get; set; }
        public string FromInterval { get; set; }
        public string ToInterval { get; set; }

        public IList<ReportDataField> ReportDataFields { get; set; }
        /// <summary>
        /// Key : FieldSequence 
        /// Value : FieldName
        /// </summary>
        public IDictionary<int, string> CurrentFields { get; set; }
    }
}
