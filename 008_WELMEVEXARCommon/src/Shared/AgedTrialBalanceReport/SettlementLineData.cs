/*
 * Carries one settlement line: the settled amount and discount, the date of the settlement, and
 * optional links to an entry, a receipt, a settlement and a customer.
 */
namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReport
{
    public class SettlementLineData
    {
        private decimal _Amount;
        private decimal _Discount;
        /// <summary>
        /// Each link id is nullable, so null stands for no link. SettlementDate is not nullable and
        /// stays DateTime.MinValue until it is assigned.
        /// </summary>
        private System.Guid? _AREntryId;
        private System.Guid? _ARReceiptId;
        private System.Guid? _ARSettlementId;
        private System.Guid? _CustomerId;
        private System.DateTime _SettlementDate;
        public SettlementLineData() { }
        public decimal Amount { get => _Amount; set => _Amount = value; }
        public decimal Discount { get => _Discount; set => _Discount = value; }
        public System.Guid? AREntryId { get => _AREntryId; set => _AREntryId = value; }
        public System.Guid? ARReceiptId { get => _ARReceiptId; set => _ARReceiptId = value; }
        public System.Guid? ARSettlementId { get => _ARSettlementId; set => _ARSettlementId = value; }
        public System.Guid? CustomerId { get => _CustomerId; set => _CustomerId = value; }
        public System.DateTime SettlementDate { get => _SettlementDate; set => _SettlementDate = value; }
    }
}
