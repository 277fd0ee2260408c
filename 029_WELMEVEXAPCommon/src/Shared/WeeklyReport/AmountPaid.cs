/*
 * Plain data holder pairing a payment mode id and name with a sequence number, amount and
 * discount.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class AmountPaid
    {
        public Guid PaymentModeId { get; set; }
        public string PaymentMode { get; set; }
        public int Sequence { get; set; }
        public decimal Amount { get; set; }
        public decimal Discount { get; set; }
    }
}
