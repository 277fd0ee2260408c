/*
 * Flat data row for one held payment in the payments-on-hold report, the innermost level beneath
 * an account line.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.PaymentsOnHoldReport
{
    public class PaymentsOnHoldPaymentLine
    {
        public PaymentsOnHoldPaymentLine()
        {
        }

        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// Stays Guid.Empty when never assigned.
        /// </summary>
        public Guid PaymentId { get; set; }
        public decimal PaymentAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public DateTime PaymentDate { get; set; }
    }
}
