namespace WELMEVEX.Core.Business
{
    using System.Linq;
    using System.ServiceModel;

    using WELMEVEX.Core.Business.Contract;
    using WELMEVEX.Core.Business.Properties;
    using WELMEVEX.Core.Common.Faults;
    using WELMEVEX.Core.Poco;

    using Unity;

    /// <summary>
    /// Business for <c>Report</c> with context <c>ReportSetupContext</c> and result <c>ReportResult</c> and it's data is defined in <c>TObjectContext</c>. 
    /// </summary>
    /// <typeparam name="TReportContext">Type for report setup context <c>IReportSetupContext</c>.</typeparam>
    /// <typeparam name="TReportResult">Type for report result <c>IReportResult</c>.</typeparam>
    /// <typeparam name="TObjectContext"><c>IObjectContext</c> for <c>TPoco</c>.</typeparam>
    public abstract class ReportBusinessBase<TReportContext, TReportResult, TObjectContext>
        where TReportContext : IReportSetupContext where TReportResult : IReportResult where TObjectContext : class, IObjectContext
    {
        /// <summary>Unity Container for resolving dependency</summary>
        private IUnityContainer container;

        /// <summary>Concrete ObjectContext to re-use in all method calls in scope</summary>
        private TObjectContext entities;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportBusinessBase{TReportContext,TReportResult,TObjectContext}" /> class.
        /// </summary>
        /// <param name="container">Unity Container injected.</param>
        public ReportBusinessBase(IUnityContainer container)
        {
            this.Container = container;
            // Each report business owns its own object context for its lifetime; the `as` cast
            // gives null if the resolver returns another type.
            this.Entities = IObjectContextResolver.CreateObjectContext<TObjectContext>() as TObjectContext;
        }

        /// <summary>
        /// <para>Gets the Container.</para>
        /// </summary>
        protected IUnityContainer Container { get => this.container; private set => this.container = value; }

        /// <summary>
        /// <para>Gets the Entities.</para>
        /// </summary>
        protected TObjectContext Entities { get => this.entities; private set => this.entities = value; }

        /// <summary>
        /// Retrieves the Report data for context defined and return report result.
        /// </summary>
        /// <param name="context">Report setup context provided.</param>
        /// <returns>Report result based on context returned.</returns>
        /// <exception cref="FaultException{ValidationFault}">Throws an Fault expection if not data is available (if context defined)</exception>
        public TReportResult GetData(TReportContext context)
        {
            var e = new ReportResultEventArgs<TReportContext, TReportResult>(context);

            this.OnGetData(e);

            // Null results mean the derived class chose not to produce a report, so default is
            // returned without an error; non-null results with null or empty Lines are reported to
            // the WCF caller as a ValidationFault with the no-data message.
            if (e.Results == null)
            {
                return default(TReportResult);
            }

            var results = e.Results;
            if (results.Lines == null || results.Lines.Count() == 0)
            {
                throw new FaultException<ValidationFault>(new ValidationFault(), Resources.A0094C003_NoData);
            }

            return e.Results;
        }

        /// <summary>Called when on get data.</summary>
        /// <param name="e">Event arguments containing context and results.</param>
        public abstract void OnGetData(ReportResultEventArgs<TReportContext, TReportResult> e);
    }
}
