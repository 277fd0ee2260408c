/*
 * Holds stateless static selectors that take a flat sequence of loaded objects and pull out the
 * child objects reachable from sales, sale budget scenarios and sales reps. Each selector uses
 * OfType to keep one owner type, which also drops null inputs, then walks one or two navigation
 * steps and drops null results at each level. The queries are deferred, so they do no work until
 * the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        /// <summary>
        /// True for any non-null receipt; the receipt's contents are never inspected.
        /// </summary>
        private static readonly Func<SaleReceipt, bool> IsSaleReceiptPresent = r => r != null;

        /// <summary>
        /// SelectMany throws if a sale's schedule collection is itself null, so only null entries
        /// inside the collections are filtered. For example, two sales with schedules [a, null] and
        /// [b] yield a and b.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectPaymentSchedules =
            pocos => pocos.OfType<Sale>()
                .SelectMany(s => s.PaymentSchedules)
                .Where(p => p != null);

        /// <summary>
        /// Sales without terms are skipped before flattening, so a missing terms object is
        /// tolerated but a null calendar-line collection is not.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectPaymentCalendarLines =
            pocos => pocos.OfType<Sale>()
                .Select(s => s.PaymentTermsParam)
                .Where(p => p != null)
                .SelectMany(p => p.PaymentCalendarLines)
                .Where(l => l != null);

        /// <summary>
        /// Yields one terms object per sale that has one; a shared instance appears once per sale.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectPaymentTermsParams =
            pocos => pocos.OfType<Sale>()
                .Select(s => s.PaymentTermsParam)
                .Where(p => p != null);

        /// <summary>
        /// Addresses, emails and phones share this contact walk, so a sale without a send-to
        /// contact contributes nothing to any of them.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectAddresses =
            pocos => pocos.OfType<Sale>()
                .Select(s => s.SendToAddress)
                .Where(c => c != null)
                .SelectMany(c => c.Addresses)
                .Where(a => a != null);

        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectEmails =
            pocos => pocos.OfType<Sale>()
                .Select(s => s.SendToAddress)
                .Where(c => c != null)
                .SelectMany(c => c.Emails)
                .Where(e => e != null);

        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectPhones =
            pocos => pocos.OfType<Sale>()
                .Select(s => s.SendToAddress)
                .Where(c => c != null)
                .SelectMany(c => c.Phones)
                .Where(p => p != null);

        /// <summary>
        /// Yields the contact parents themselves rather than their children.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectContacts =
            pocos => pocos.OfType<Sale>()
                .Select(s => s.SendToAddress)
                .Where(c => c != null);

        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectSaleDistributions =
            pocos => pocos.OfType<Sale>()
                .SelectMany(s => s.SaleDistributions)
                .Where(d => d != null);

        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectSaleDeposits =
            pocos => pocos.OfType<Sale>()
                .SelectMany(s => s.SaleDeposits)
                .Where(d => d != null);

        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectOrderDeposits =
            pocos => pocos.OfType<Sale>()
                .SelectMany(s => s.OrderDeposits)
                .Where(d => d != null);

        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectNotes =
            pocos => pocos.OfType<Sale>()
                .Select(s => s.NoteSet)
                .Where(n => n != null)
                .SelectMany(n => n.Notes)
                .Where(n => n != null);

        /// <summary>
        /// Yields the containers, while the selector above yields the notes inside them.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectNoteSets =
            pocos => pocos.OfType<Sale>()
                .Select(s => s.NoteSet)
                .Where(n => n != null);

        /// <summary>
        /// Only budget scenarios count here; any Sale objects in the same input are ignored.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectSaleBudgets =
            pocos => pocos.OfType<SaleBudgetScenario>()
                .SelectMany(s => s.SaleBudgets)
                .Where(b => b != null);

        /// <summary>
        /// Only sales reps count here; null members are dropped.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SelectMembers =
            pocos => pocos.OfType<SalesRep>()
                .SelectMany(r => r.Members)
                .Where(m => m != null);
    }
}
