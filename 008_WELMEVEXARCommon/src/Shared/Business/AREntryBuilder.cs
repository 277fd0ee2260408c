/*
 * Applies a payment and discount to an AR entry's schedules, and derives the entry's totals from
 * its transaction lines. ApplyPayment works through the schedules by due date and changes their
 * paid and discounted amounts in place. ComputeTotalSubTotals relies on exactly one line having
 * Sequence 1, which ResequenceTransactionLine gives to an accounts-receivable line when there is
 * one.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Linq;
using WELMEVEX.Core.Poco;
using WELMEVEX.AR.Common.Shared.Extensions;
using WELMEVEX.CRM.Common.Shared;
using WELMEVEX.CRM.Common.Shared.Extensions;
using WELMEVEX.AR.Common.Shared.Contract;
using WELMEVEX.AR.Common.Shared.Properties;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.AR.Common.Shared.Business
{
    public class AREntryBuilder : IAREntryBuilder
    {
        public AREntryBuilder(ICustomerRepository customerRepository)
        {
            this.CustomerRepository = customerRepository;
        }

        public ICustomerRepository CustomerRepository { get; set; }

        public void ApplyPayment(AREntry entry, DateTime date, decimal payment, decimal discount, bool fromMigration = false)
        {
            // With no schedules, nothing is applied and no error is raised.
            if (entry.ARPaymentSchedules.Count == 0)
            {
                return;
            }

            // The query is deferred, so each FirstOrDefault below re-sorts the schedules and sees
            // the amounts changed by earlier passes.
            var paymentSchedules = entry.ARPaymentSchedules.OrderBy(p => p.DueDate);

            while (payment > 0 || discount > 0)
            {
                var current = paymentSchedules.FirstOrDefault(p => p.Balance() > 0);

                // Money remains, but no schedule has a positive Balance().
                if (current == null)
                {
                    string msg = Resources.A0010M008_InvoicePaymentOutOfRange;
                    if (fromMigration)
                    {
                        var customerNumber = CustomerRepository.FindNumberInCache(entry.CustomerId);
                        msg += String.Format(Resources.A0010M008_InvoicePaymentOutOfRange2, customerNumber, entry.Number);
                    }
                    throw new BalanceGreatherThanZeroException(msg);
                }

                decimal discountTotal = 0.00m;
                // The discount applies only while the discount date is on or after the payment
                // date.
                if (current.DiscountDate.Date >= date.Date)
                {
                    discountTotal = Math.Min(discount, current.DiscountBalance());
                }

                current.DiscountedAmount += discountTotal;
                discount -= discountTotal;

                // For example, a payment of 100 against a Balance() of 60 applies 60 here and
                // carries 40 to the next schedule.
                decimal paymentTotal = Math.Min(payment, current.Balance());

                current.PaidAmount += paymentTotal;
                payment -= paymentTotal;

                // Once the payment is used up, any leftover discount goes onto this schedule up to
                // its Balance(), whatever the discount date.
                if (payment == 0.00m && discount > 0.00m)
                {
                    if (current.Balance() != 0.00m)
                    {
                        var dis = Math.Min(current.Balance(), discount);
                        current.DiscountedAmount += dis;
                        discount -= dis;
                    }
                }
            }
        }

        public void ComputeTotalSubTotals(AREntry item)
        {
            if (item.TransactionLines.Count() !=0 && item.TransactionLines.Count(a => a.Sequence == 1) == 1)
            {
                var arItem = item.TransactionLines.First(t => t.Sequence == 1);
                // This query is deferred too, so by the time the Sum calls run, item.Total holds
                // the AR line's amount and the query picks tax and shipping lines of the opposite
                // sign.
                var refund = item.TransactionLines
                    .Where(t => (item.Total > 0 ? t.Amount < 0 : t.Amount > 0)
                    && (t.AccountType == "120_TAX" || t.AccountType == "060_SHIPPING"));
                item.Amount = Math.Abs(arItem.Amount);
                item.BaseCurrencyAmount = Math.Abs(arItem.BaseCurrencyAmount);
                item.Total = arItem.Amount;
                item.Subtotal = item.Total + refund.Sum(t => t.Amount);
                // For example, a Total of 115 with a -15 tax line gives a Subtotal of 100, and if
                // such lines outweigh the total, the subtotal is set to zero.
                if (Math.Sign(item.Subtotal) != Math.Sign(item.Total)) { item.Subtotal = 0.00M; }
                item.BaseCurrencyTotal = arItem.BaseCurrencyAmount;
                item.BaseCurrencySubtotal = item.BaseCurrencyTotal + refund.Sum(t => t.BaseCurrencyAmount);
                if (Math.Sign(item.BaseCurrencySubtotal) != Math.Sign(item.BaseCurrencyTotal)) { item.BaseCurrencySubtotal = 0.00M; }
            }
            else
            {
                // Amount and BaseCurrencyAmount are left unchanged here.
                item.Total = 0.00m;
                item.Subtotal = 0.00m;
                item.BaseCurrencyTotal = 0.00m;
                item.BaseCurrencySubtotal = 0.00m;
            }
        }
    }
}
