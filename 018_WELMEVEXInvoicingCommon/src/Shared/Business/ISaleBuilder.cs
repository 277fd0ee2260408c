/*
 * Contract for the steps that prepare a Sale: tax line amounts, totals and shipping, rounding and
 * pruning payment schedules, removing unused addresses and empty lines, adjusting distributions,
 * and setting product numbers.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public interface ISaleBuilder
    {
        bool IsMigrationMode { get; set; }
        void SetSaleTaxLineAmounts(Sale item);

        /// <summary>
        /// A replaceable function that gives a line's quantity. It may return null.
        /// </summary>
        Func<SaleLine, decimal?> QuantityGetter { get; set; }
        void CalculateTotals(Sale item);

        void CalculateShipping(Sale item);

        void RemoveUnusedSchedulePayments(Sale item);

        void RoundPayScheduleAmounts(Sale item);

        void RemoveUnusedAddresses(Sale item);

        void RemoveEmptyLines(Sale item);

        void AdjustSaleDistributionSequence(Sale item);

        void AdjustSaleDistributionAmount(Sale item);

        void SetProductNumber(Sale item);
    }
}
