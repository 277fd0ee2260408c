/*
 * Bundles the collections a weekly report works from: accounting setups, entries, payments,
 * on-hold payments and per-setup balances, plus suppliers keyed by id. The constructor gives each
 * collection an empty list, so callers can enumerate them before real data is assigned.
 */
using WELMEVEX.Core.Business;
using WELMEVEX.Core.Common;
using WELMEVEX.CRM.Common.Shared;
using System;
using System.Collections.Generic;
using System.Linq;


namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    /// <summary>
    /// Balance and discount-on-hold figures tied to one accounting setup by its id.
    /// </summary>
    public class Balance
    {
        public Guid APAccountingSetupId { get; set; }

        public decimal APBalance { get; set; }
        public decimal APDiscountOnHold { get; set; }
    }

    public class WeeklyReportTransactionList
    {
        /// <summary>
        /// Readonly fixes only the dictionary reference; its entries can still change.
        /// </summary>
        public readonly IDictionary<Guid,WELMEVEX.Galvitix.PocoContext.Supplier> Suppliers;
        public IEnumerable<WELMEVEX.Galvitix.PocoContext.APAccountingSetup> Payables;
        public IEnumerable<WELMEVEX.Galvitix.PocoContext.APEntry> Entries;
        public IEnumerable<WELMEVEX.Galvitix.PocoContext.APPayment> Payments;
        public IEnumerable<WELMEVEX.Galvitix.PocoContext.APPayment> OnHoldPayments;
        public List<Balance> Balances;

        public WeeklyReportTransactionList()
        {
            this.Payables = new List<WELMEVEX.Galvitix.PocoContext.APAccountingSetup>();
            this.Entries = new List<WELMEVEX.Galvitix.PocoContext.APEntry>();
            this.Payments = new List<WELMEVEX.Galvitix.PocoContext.APPayment>();
            this.OnHoldPayments = new List<WELMEVEX.Galvitix.PocoContext.APPayment>();
            this.Balances = new List<Balance>();
            // Reads suppliers through ContainerFactory.Container whenever an instance is built, so
            // that container must be usable first. ToDictionary throws if two suppliers share an
            // Id.
            this.Suppliers = CRUDHelper<WELMEVEX.Galvitix.PocoContext.Supplier>.Read(ContainerFactory.Container, new QueryParameters<WELMEVEX.Galvitix.PocoContext.Supplier>()).ToDictionary(Supp => Supp.Id);
        }
    }
}
