/*
 * Holds the values for one payment-mode row of an invoice report. These are the mode's name, the
 * amount received with its currency code and rate, the transaction amount, penny rounding and cash
 * change, and flags for showing the currency rate, collected cash, coupon mode and withdrawals.
 * Each property is a plain get/set over its own private field, with no checks and no derived
 * values, so a report reads back exactly what a caller assigned.
 */
namespace WELMEVEX.Invoicing.Common.Shared.InvoiceReport
{
    public class InvoiceReportPaymentModeLine
    {
        /// <summary>
        /// Assigns nothing, so until set the decimal amounts read 0, the flags read false and the
        /// strings read null.
        /// </summary>
        public InvoiceReportPaymentModeLine()
        {
        }

        private bool _showCurrencyRate;
        public bool ShowCurrencyRate
        {
            get { return _showCurrencyRate; }
            set { _showCurrencyRate = value; }
        }

        private string _paymentModeName;
        public string PaymentModeName
        {
            get { return _paymentModeName; }
            set { _paymentModeName = value; }
        }

        /// <summary>
        /// No property links ReceivedAmount, ReceivedAmountRate and TransactionAmount to each
        /// other, so any conversion between them is left to whoever fills the object.
        /// </summary>
        private decimal _receivedAmount;
        public decimal ReceivedAmount
        {
            get { return _receivedAmount; }
            set { _receivedAmount = value; }
        }

        private string _receivedAmountCurrencyCode;
        public string ReceivedAmountCurrencyCode
        {
            get { return _receivedAmountCurrencyCode; }
            set { _receivedAmountCurrencyCode = value; }
        }
        private decimal _receivedAmountRate;
        public decimal ReceivedAmountRate
        {
            get { return _receivedAmountRate; }
            set { _receivedAmountRate = value; }
        }
        private decimal _transactionAmount;
        public decimal TransactionAmount
        {
            get { return _transactionAmount; }
            set { _transactionAmount = value; }
        }
        private decimal _pennyRoundingAmount;
        public decimal PennyRoundingAmount
        {
            get { return _pennyRoundingAmount; }
            set { _pennyRoundingAmount = value; }
        }
        private bool _isCollectedCashAmount;
        public bool IsCollectedCashAmount
        {
            get { return _isCollectedCashAmount; }
            set { _isCollectedCashAmount = value; }
        }

        private bool _isCouponMode;
        public bool IsCouponMode
        {
            get { return _isCouponMode; }
            set { _isCouponMode = value; }
        }

        private decimal _cashChange;
        public decimal CashChange
        {
            get { return _cashChange; }
            set { _cashChange = value; }
        }

        private bool _isWithdrawAmount;
        public bool IsWithdrawAmount
        {
            get { return _isWithdrawAmount; }
            set { _isWithdrawAmount = value; }
        }
    }
}
