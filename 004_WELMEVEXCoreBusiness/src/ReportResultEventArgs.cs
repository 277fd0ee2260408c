namespace WELMEVEX.Core.Business;

using System;

/// <summary>
/// A event argument communicating the context and results of a reporting process.
/// </summary>
/// <typeparam name="TReportContext">The type of the report context.</typeparam>
/// <typeparam name="TReportResult">The type of the report result.</typeparam>
public class ReportResultEventArgs<TReportContext, TReportResult> : EventArgs
{
    /// <summary>
    /// Both values are held in plain fields; Results stays at its default until a handler or the
    /// reporter assigns it.
    /// </summary>
    private TReportContext context;
    private TReportResult results;

    /// <summary>
    /// Initializes a new instance of the <see cref="ReportResultEventArgs&lt;TReportContext, TReportResult&gt;"/> class.
    /// </summary>
    /// <param name="context">The context in which the report results have been obtained.</param>
    public ReportResultEventArgs(TReportContext context)
    {
        // Only the context is set here; results are expected to be filled in after the report
        // runs.
        this.Context = context;
    }

    /// <summary>
    /// Gets the context in which the report results have been obtained.
    /// </summary>
    public TReportContext Context
    {
        get { return this.context; }
        set { this.context = value; }
    }

    /// <summary>
    /// Gets the report results.
    /// </summary>
    public TReportResult Results
    {
        get { return this.results; }
        set { this.results = value; }
    }
}
