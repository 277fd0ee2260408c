/*
 * Describes one row under a customer in the detailed aged trial balance: the row's date, type,
 * number and id, plus an optional sale id. It holds the row's amount, the amount paid, the current
 * amount and the amount for a specific interval. Two flags record whether the row comes from
 * invoicing and whether it is a receipt. There is no logic, so totals and ageing must be filled in
 * by the caller.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReportDetail
{
    public class EntryAgedTrialBalanceDetailLine
    {
        private System.DateTime _Date;
        private string _Type;
        private string _Number;
        private System.Guid _Id;
        /// <summary>
        /// SaleId is nullable, so a row with no related sale leaves it null.
        /// </summary>
        private System.Nullable<System.Guid> _SaleId;
        private decimal _Amount;
        private decimal _AmountPaid;
        private decimal _AmountCurrent;
        private decimal _AmountSpecificInterval;
        /// <summary>
        /// IsFromInvoicing and IsReceipt are independent booleans, and nothing here stops both from
        /// being true or both false.
        /// </summary>
        private bool _IsFromInvoicing;
        private bool _IsReceipt;
        public EntryAgedTrialBalanceDetailLine() { }
        public DateTime Date { get => _Date; set => _Date = value; }

        public string Type { get => _Type; set => _Type = value; }

        public string Number { get => _Number; set => _Number = value; }

        public System.Guid Id { get => _Id; set => _Id = value; }

        public Guid? SaleId { get => _SaleId; set => _SaleId = value; }

        public decimal Amount { get => _Amount; set => _Amount = value; }

        public decimal AmountPaid { get => _AmountPaid; set => _AmountPaid = value; }

        public decimal AmountCurrent { get => _AmountCurrent; set => _AmountCurrent = value; }

        public decimal AmountSpecificInterval { get => _AmountSpecificInterval; set => _AmountSpecificInterval = value; }

        public bool IsFromInvoicing { get => _IsFromInvoicing; set => _IsFromInvoicing = value; }

        public bool IsReceipt { get => _IsReceipt; set => _IsReceipt = value; }
    }
}
