/*
 * Holds the settings chosen for a member list report: the selected data fields, a sort value, an
 * optional report date, the template and membership identifiers and a map of current fields.
 * GetSettingClassUI returns the class's own name.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using WELMEVEX.Report;
using WELMEVEX.CRM.Common.Shared.Reports.Util;

namespace WELMEVEX.CRM.Common.Shared.Reports
{
    public class MemberListReportSetupContext : ReportPocoBase, IReportSetupContext
    {


        public IList<ReportDataField> ReportDataFields { get; set; }
        public string MemberSort { get; set; }

        public DateTime? ReportDate { get; set; }
        public IDictionary<int, string> CurrentFields { get; set; }

        public Guid SelectedReportTemplateId { get; set; }

        public Guid MembershipId { get; set; }

        /// <summary>
        /// Only ReportDataFields is created here, so callers can add to it at once; CurrentFields
        /// stays null until assigned.
        /// </summary>
        public MemberListReportSetupContext()
        {
            ReportDataFields = new List<ReportDataField>();
        }

        /// <summary>
        /// nameof turns into the literal class name, so renaming the class changes the returned
        /// value.
        /// </summary>
        public string GetSettingClassUI()
        {
            return nameof(MemberListReportSetupContext);
        }
    }

}
