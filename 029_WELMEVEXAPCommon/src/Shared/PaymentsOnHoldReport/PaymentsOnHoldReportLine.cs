/*
 * Top grouping level of the payments-on-hold report: one payment mode, holding its account lines,
 * which in turn hold payment lines.
 */
using System.Collections.Generic;

namespace WELMEVEX.AP.Common.Shared.PaymentsOnHoldReport
{
    public class PaymentsOnHoldReportLine
    {
        #region "-----Constructeur-----"
        public PaymentsOnHoldReportLine()
        {
            // Starts with an empty list so account lines can be added directly.
            PaymentsOnHoldAccountLines = new List<PaymentsOnHoldAccountLine>();

        }
        #endregion

        public string PaymentModeTypeId { get; set; }
        public string PaymentModeName { get; set; }
        public List<PaymentsOnHoldAccountLine> PaymentsOnHoldAccountLines { get; set; }
    }
}
