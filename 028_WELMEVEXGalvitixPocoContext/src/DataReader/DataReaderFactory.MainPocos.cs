/*
 * Collects the objects linked to a set of POCOs by running each entry of a static array of LINQ
 * navigation queries over the input and appending every non-null result to one list. The queries
 * start from Fee, FileAttachement and FinancialReportDefinition items and follow their navigation
 * properties, dropping null links at each step. Items of any other type contribute nothing. The
 * result is null rather than empty when the input is null or no query yields anything.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;

    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Class DataReaderFactory.
    /// </summary>
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        /// <summary>
        /// The queries returning the related POCOs of a set of main POCOs.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>>[] MainPocoQueries =
        {
            items => items.OfType<Fee>()
                .SelectMany(fee => fee.FeeAccounts)
                .Where(account => account != null)
                .Select(account => account.InventoryControlAccountSet)
                .Where(set => set != null)
                .SelectMany(set => set.InventoryControlAccounts)
                .Where(ica => ica != null)
                .Select(ica => ica.ControlAccount)
                .Where(control => control != null),

            items => items.OfType<Fee>()
                .SelectMany(fee => fee.FeeAccounts)
                .Where(account => account != null)
                .Select(account => account.InventoryControlAccountSet)
                .Where(set => set != null)
                .SelectMany(set => set.InventoryControlAccounts)
                .Where(ica => ica != null),

            items => items.OfType<Fee>()
                .SelectMany(fee => fee.FeeAccounts)
                .Where(account => account != null)
                .Select(account => account.InventoryControlAccountSet)
                .Where(set => set != null),

            items => items.OfType<Fee>()
                .SelectMany(fee => fee.FeeAccounts)
                .Where(account => account != null),

            items => items.OfType<Fee>()
                .SelectMany(fee => fee.FeeItems)
                .Where(item => item != null),

            items => items.OfType<FileAttachement>()
                .Select(attachement => attachement.FileArchive)
                .Where(archive => archive != null),

            items => items.OfType<FinancialReportDefinition>()
                .Select(report => report.AccountColumnSet)
                .Where(set => set != null)
                .SelectMany(set => set.AccountingColumns)
                .Where(column => column != null)
                .Select(column => column.DestinationPeriodicAmountSource)
                .Where(source => source != null),

            items => items.OfType<FinancialReportDefinition>()
                .Select(report => report.AccountColumnSet)
                .Where(set => set != null)
                .SelectMany(set => set.AccountingColumns)
                .Where(column => column != null)
                .Select(column => column.SourcePeriodicAmountSource)
                .Where(source => source != null),

            items => items.OfType<FinancialReportDefinition>()
                .Select(report => report.AccountColumnSet)
                .Where(set => set != null)
                .SelectMany(set => set.AccountingColumns)
                .Where(column => column != null)
        };

        #region Implementation of IDataReaderFactory
        /// <summary>
        /// Gets the main POCOs.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="operationContext">The operation context.</param>
        /// <returns>The related POCOs, or <c>null</c> if there are none.</returns>
        public IEnumerable<IPoco> GetMainPOCOs(IEnumerable<IPoco> items, OperationContext operationContext)
        {
            // Stays null until the first related POCO is found, so a call that finds nothing
            // returns null instead of an empty list.
            List<IPoco> resultPocos = null;
            // A null input returns null before any query runs.
            if (items == null)
            {
                return null;
            }

            // Queries run in array order and their results are appended in that order, so for a
            // Fee the control accounts come first, then inventory control accounts, sets, fee
            // accounts and fee items. The input is enumerated once per query, nine times in all,
            // so a lazily built sequence is evaluated again for each query.
            foreach (Func<IEnumerable<IPoco>, IEnumerable<IPoco>> query in MainPocoQueries)
            {
                // OfType inside each query skips null entries in items as well as items of other
                // types, so those never reach the navigation lambdas.
                foreach (IPoco p in query(items))
                {
                    // ignore null items
                    if (p == null)
                    {
                        continue;
                    }

                    if (resultPocos == null)
                    {
                        resultPocos = new List<IPoco>();
                    }

                    // Results are not deduplicated: an inventory control account set reached
                    // through two fee accounts is added twice.
                    resultPocos.Add(p);
                }
            }

            // Holds the concatenated results of all queries, or null if none produced anything.
            return resultPocos;
        }

        #endregion
    }
}
