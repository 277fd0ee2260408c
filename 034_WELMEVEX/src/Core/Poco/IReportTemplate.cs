/*
 * Contract for report template entities with naming, module and report-key fields, optional links
 * to an original, a parent and a file archive, creation and update dates, and an editable flag.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Interface that defines a report template.
    /// </summary>
    public interface IReportTemplate : IPoco
    {
        string Name { get; set; }
        string Description { get; set; }
        string ModuleName { get; set; }
        string ReportKey { get; set; }

        Guid? OriginalId { get; set; }
        Guid? FileArchiveId { get; set; }
        DateTime DateCreated { get; set; }
        DateTime DateUpdated { get; set; }
        Guid? ParentId { get; set; }
        /// <summary>
        /// Each subreport is itself an IReportTemplate, so templates can nest to any depth.
        /// </summary>
        IEnumerable<IReportTemplate> SubreportTemplates { get; set; }
        IFileArchive CustomFileArchive { get; set; }
        bool IsEditable { get; set; }
    }
}
