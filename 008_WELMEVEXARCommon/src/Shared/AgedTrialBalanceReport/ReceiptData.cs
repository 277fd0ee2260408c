/*
 * Holds one receipt as loaded for the aged trial balance report: its ids, date, type, number,
 * sequence, status, amounts, and payment mode and currency. Each of payment mode and currency is
 * kept both as a loaded object and as a separate Guid. Every property reads and writes its own
 * backing field with no checks. The only computed value is Balance, which derives the unapplied
 * part of the receipt from two stored amounts.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReport
{
    public class ReceiptData
    {
        private System.Guid _Id;
        private System.Guid _ARAccountingSetupId;
        private System.DateTime _Date;
        private string _ReceiptType;
        private System.Guid _CustomerId;
        private decimal _UsedAmount;
        private decimal _Amount;
        private string _Module;
        private string _Number;
        private long _ARReceiptSequence;
        private string _Reference;
        private WELMEVEX.Galvitix.PocoContext.PaymentMode _PaymentMode;
        private System.Guid _PaymentModeId;
        /// <summary>
        /// The Currency object and CurrencyId are set independently, as are PaymentMode and
        /// PaymentModeId, so assigning one does not update the other.
        /// </summary>
        private WELMEVEX.Galvitix.PocoContext.Currency _Currency;
        private System.Guid _CurrencyId;
        private string _TransactionStatus;
        public ReceiptData() { }
        public System.Guid Id { get => _Id; set => _Id = value; }
        public System.Guid ARAccountingSetupId { get => _ARAccountingSetupId; set => _ARAccountingSetupId = value; }
        public System.DateTime Date { get => _Date; set => _Date = value; }
        public string ReceiptType { get => _ReceiptType; set => _ReceiptType = value; }
        public System.Guid CustomerId { get => _CustomerId; set => _CustomerId = value; }
        public decimal UsedAmount { get => _UsedAmount; set => _UsedAmount = value; }
        public decimal Amount { get => _Amount; set => _Amount = value; }
        public string Module { get => _Module; set => _Module = value; }
        public string Number { get => _Number; set => _Number = value; }
        public long ARReceiptSequence { get => _ARReceiptSequence; set => _ARReceiptSequence = value; }
        public string Reference { get => _Reference; set => _Reference = value; }
        public WELMEVEX.Galvitix.PocoContext.PaymentMode PaymentMode { get => _PaymentMode; set => _PaymentMode = value; }
        public System.Guid PaymentModeId { get => _PaymentModeId; set => _PaymentModeId = value; }
        public WELMEVEX.Galvitix.PocoContext.Currency Currency { get => _Currency; set => _Currency = value; }
        public System.Guid CurrencyId { get => _CurrencyId; set => _CurrencyId = value; }
        public string TransactionStatus { get => _TransactionStatus; set => _TransactionStatus = value; }

        /// <summary>
        /// Returns Amount minus UsedAmount, recomputed on each call. For example, Amount 100 and
        /// UsedAmount 30 give 70. Nothing clamps the result, so a UsedAmount of 120 on the same
        /// receipt gives -20. A new instance with neither amount set returns 0.
        /// </summary>
        public decimal Balance()
        {
            return _Amount - _UsedAmount;
        }
    }
}
