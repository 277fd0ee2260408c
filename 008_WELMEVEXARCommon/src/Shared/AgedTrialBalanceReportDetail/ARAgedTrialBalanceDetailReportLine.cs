/*
 * Groups one customer's rows for the detailed aged trial balance. It holds the customer's number,
 * name and id, the receivable name, the accounting setup id and a currency code. The entry rows
 * under that customer sit in one array of EntryAgedTrialBalanceDetailLine. Properties only store
 * what callers assign.
 */
namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReportDetail
{
    public class ARAgedTrialBalanceDetailReportLine
    {
        private string _CustomerNumber;
        private string _CustomerName;
        private System.Guid _CustomerId;
        private string _ReceivableName;
        private System.Guid _ARAccountingSetupId;
        private string _CurrencyCode;
        /// <summary>
        /// Stays null until a caller assigns it, because the constructor does not create an array.
        /// Code that reads EntryAgedTrialBalanceDetailLines must treat null and an empty array as
        /// separate cases.
        /// </summary>
        private EntryAgedTrialBalanceDetailLine[] _EntryAgedTrialBalanceDetailLines;
        public ARAgedTrialBalanceDetailReportLine() { }
        public string CustomerNumber { get => _CustomerNumber; set => _CustomerNumber = value; }

        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }

        public System.Guid CustomerId { get => _CustomerId; set => _CustomerId = value; }

        public string ReceivableName { get => _ReceivableName; set => _ReceivableName = value; }

        public System.Guid ARAccountingSetupId { get => _ARAccountingSetupId; set => _ARAccountingSetupId = value; }

        public string CurrencyCode { get => _CurrencyCode; set => _CurrencyCode = value; }

        public EntryAgedTrialBalanceDetailLine[] EntryAgedTrialBalanceDetailLines { get => _EntryAgedTrialBalanceDetailLines; set => _EntryAgedTrialBalanceDetailLines = value; }
    }
}
