/*
 * Flattens a mixed sequence of IPoco entities into the child entities reachable from APSetup,
 * ARAccountingSetup and AREntry objects. Each reader picks out one parent type with OfType, so
 * entities of other types are ignored and an empty input yields an empty result. It then follows
 * navigation properties one hop at a time and drops null references after every hop. The results
 * are deferred LINQ queries, so nothing is read until the caller enumerates them. No Distinct is
 * applied, so a child shared by two parents appears twice.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        /// <summary>
        /// AP readers reach the accounting setup only through DefaultAPAccountingSetup, so an
        /// APSetup with no default setup contributes nothing.
        /// </summary>
        private static IEnumerable<IPoco> ReadAPControlAccounts(IEnumerable<IPoco> entities)
        {
            return entities.OfType<APSetup>()
                           .Select(x => x.DefaultAPAccountingSetup)
                           .Where(x => x != null)
                           .SelectMany(x => x.APControlAccounts)
                           .Where(x => x != null);
        }

        /// <summary>
        /// This follows the same path as the payment-account reader, then goes one hop further:
        /// each payment account is mapped to its ControlAccount, and accounts without one are
        /// skipped.
        /// </summary>
        private static IEnumerable<IPoco> ReadAPPaymentControlAccounts(IEnumerable<IPoco> entities)
        {
            return entities.OfType<APSetup>()
                           .Select(x => x.DefaultAPAccountingSetup)
                           .Where(x => x != null)
                           .SelectMany(x => x.APPaymentAccounts)
                           .Where(x => x != null)
                           .Select(x => x.ControlAccount)
                           .Where(x => x != null);
        }

        private static IEnumerable<IPoco> ReadAPPaymentAccounts(IEnumerable<IPoco> entities)
        {
            return entities.OfType<APSetup>()
                           .Select(x => x.DefaultAPAccountingSetup)
                           .Where(x => x != null)
                           .SelectMany(x => x.APPaymentAccounts)
                           .Where(x => x != null);
        }

        private static IEnumerable<IPoco> ReadAPAccountingSetups(IEnumerable<IPoco> entities)
        {
            return entities.OfType<APSetup>()
                           .Select(x => x.DefaultAPAccountingSetup)
                           .Where(x => x != null);
        }

        /// <summary>
        /// AR readers start at ARAccountingSetup itself, with no default-setup hop, and SelectMany
        /// expects each ARControlAccounts collection to be non-null.
        /// </summary>
        private static IEnumerable<IPoco> ReadARControlControlAccounts(IEnumerable<IPoco> entities)
        {
            return entities.OfType<ARAccountingSetup>()
                           .SelectMany(x => x.ARControlAccounts)
                           .Where(x => x != null)
                           .Select(x => x.ControlAccount)
                           .Where(x => x != null);
        }

        private static IEnumerable<IPoco> ReadARControlAccounts(IEnumerable<IPoco> entities)
        {
            return entities.OfType<ARAccountingSetup>()
                           .SelectMany(x => x.ARControlAccounts)
                           .Where(x => x != null);
        }

        /// <summary>
        /// There are two null filters here: the first drops missing payment accounts, and the
        /// second drops accounts that lack a ControlAccount.
        /// </summary>
        private static IEnumerable<IPoco> ReadARPaymentControlAccounts(IEnumerable<IPoco> entities)
        {
            return entities.OfType<ARAccountingSetup>()
                           .SelectMany(x => x.ARPaymentAccounts)
                           .Where(x => x != null)
                           .Select(x => x.ControlAccount)
                           .Where(x => x != null);
        }

        private static IEnumerable<IPoco> ReadARPaymentAccounts(IEnumerable<IPoco> entities)
        {
            return entities.OfType<ARAccountingSetup>()
                           .SelectMany(x => x.ARPaymentAccounts)
                           .Where(x => x != null);
        }

        /// <summary>
        /// Payment calendar lines come from the AREntry's PaymentTermsParam, so entries without
        /// payment terms yield no lines.
        /// </summary>
        private static IEnumerable<IPoco> ReadPaymentCalendarLines(IEnumerable<IPoco> entities)
        {
            return entities.OfType<AREntry>()
                           .Select(x => x.PaymentTermsParam)
                           .Where(x => x != null)
                           .SelectMany(x => x.PaymentCalendarLines)
                           .Where(x => x != null);
        }

        private static IEnumerable<IPoco> ReadPaymentTermsParams(IEnumerable<IPoco> entities)
        {
            return entities.OfType<AREntry>()
                           .Select(x => x.PaymentTermsParam)
                           .Where(x => x != null);
        }

        /// <summary>
        /// Schedules hang directly off AREntry, unlike the terms-based readers above.
        /// </summary>
        private static IEnumerable<IPoco> ReadARPaymentSchedules(IEnumerable<IPoco> entities)
        {
            return entities.OfType<AREntry>()
                           .SelectMany(x => x.ARPaymentSchedules)
                           .Where(x => x != null);
        }
    }
}
