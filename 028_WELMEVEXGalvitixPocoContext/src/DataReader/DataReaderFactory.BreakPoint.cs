/*
 * Builds one static BreakPoint configuration by chaining Combine calls onto a single
 * BreakPointConfiguration. Each entry pairs a poco type with a function that keeps only inputs of
 * that type via OfType and walks their navigation properties to return descendant objects,
 * dropping nulls at each step. WeeklyReport, Workstation and WorkstationGroup each get several
 * entries, listed from deepest descendants to shallowest.
 */
using System;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        #region BreakPoint Configuration

        /// <summary>
        /// Static readonly, so the whole chain is built once during type initialization and shared
        /// by every factory instance.
        /// </summary>
        public static readonly BreakPointConfiguration BreakPoint =
            new BreakPointConfiguration(
                pocoType: typeof(WeeklyReport),
                getChildPocoFunc: pocos =>
                {
                    // Flattens reports to accounting setups, skips null setups, then flattens to
                    // payments and skips null payments; a report with two setups holding three
                    // payments each yields six payments.
                    return pocos.OfType<WeeklyReport>().SelectMany(wr => wr.WeeklyReportAccountingSetups).Where(was => was != null).
                        SelectMany(was => was.WeeklyReportPayments).Where(was => was != null);
                }).
                Combine(
                    pocoType: typeof(WeeklyReport),
                    getChildPocoFunc: pocos =>
                    {
                        // Stops one level above the previous entry, returning the non-null
                        // accounting setups themselves.
                        return pocos.OfType<WeeklyReport>().SelectMany(wr => wr.WeeklyReportAccountingSetups).Where(was => was != null);
                    }).
                Combine(
                    pocoType: typeof(Workstation),
                    getChildPocoFunc: pocos =>
                    {
                        // Each workstation has one operation set, so the first step uses Select
                        // rather than SelectMany before reaching operations and then documents.
                        return pocos.OfType<Workstation>().Select(w => w.SCOperationSet).Where(c => c != null).
                        SelectMany(sso => sso.SCOperations).Where(c => c != null).
                        SelectMany(sso => sso.SCDocuments).Where(c => c != null);
                    }).
                Combine(
                    pocoType: typeof(Workstation),
                    getChildPocoFunc: pocos =>
                    {
                        return pocos.OfType<Workstation>().Select(w => w.SCOperationSet).Where(c => c != null).
                        SelectMany(sso => sso.SCOperations).Where(c => c != null);
                    }).
                Combine(
                    pocoType: typeof(Workstation),
                    getChildPocoFunc: pocos =>
                    {
                        // The shallowest Workstation entry, returning only the non-null operation
                        // sets.
                        return pocos.OfType<Workstation>().Select(wg => wg.SCOperationSet).Where(c => c != null);
                    }).
                Combine(
                    pocoType: typeof(WorkstationGroup),
                    getChildPocoFunc: pocos =>
                    {
                        // Same three-level walk as for Workstation, applied to workstation groups
                        // through their SCOperationSet.
                        return pocos.OfType<WorkstationGroup>().Select(w => w.SCOperationSet).Where(c => c != null).
                        SelectMany(sso => sso.SCOperations).Where(c => c != null).
                        SelectMany(sso => sso.SCDocuments).Where(c => c != null);
                    }).
                Combine(
                    pocoType: typeof(WorkstationGroup),
                    getChildPocoFunc: pocos =>
                    {
                        return pocos.OfType<WorkstationGroup>().Select(w => w.SCOperationSet).Where(c => c != null).
                        SelectMany(sso => sso.SCOperations).Where(c => c != null);
                    }).
                Combine(
                    pocoType: typeof(WorkstationGroup),
                    getChildPocoFunc: pocos =>
                    {
                        return pocos.OfType<WorkstationGroup>().Select(wg => wg.SCOperationSet).Where(c => c != null);
                    }).
                Combine(
                    pocoType: typeof(XRMSetup),
                    getChildPocoFunc: pocos =>
                    {
                        // Inputs that are not XRMSetup are discarded by OfType, so a sequence
                        // containing none yields an empty result.
                        return pocos.OfType<XRMSetup>().SelectMany(x => x.RelationTypes).Where(c => c != null);
                    })
                ;

        #endregion
    }
}
