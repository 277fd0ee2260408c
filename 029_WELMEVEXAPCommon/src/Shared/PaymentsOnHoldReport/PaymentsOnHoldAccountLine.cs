/*
 * Holds one account's share of the payments-on-hold report; it sits under a report line and holds
 * that account's payment lines.
 */
using System.Collections.Generic;

namespace WELMEVEX.AP.Common.Shared.PaymentsOnHoldReport
{
    public class PaymentsOnHoldAccountLine
    {
        public PaymentsOnHoldAccountLine()
        {
            // The list starts empty so payments can be added at once, though the public setter can
            // still replace it.
            PaymentsOnHoldPaymentLines = new List<PaymentsOnHoldPaymentLine>();
        }

        public string AccountInfo { get; set; }
        public string AccountNumber { get; set; }
        public List<PaymentsOnHoldPaymentLine> PaymentsOnHoldPaymentLines { get; set; }

    }
}
