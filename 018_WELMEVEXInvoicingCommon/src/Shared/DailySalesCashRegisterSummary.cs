/*
 * Holds one day's cash-register totals. Cash and check amounts are read from PaymentModes by
 * matching the constant ids Const.CASH_ID and Const.CHECK_ID. The computed totals combine these
 * with the initial cash and are recalculated on every read. TotalSales, the taxable and
 * non-taxable totals and Taxes are plain values set by the caller and do not feed the computed
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DailySalesCashRegisterSummary
    {
        public decimal TotalSales { get; set; }

        public decimal DailySalesInitialCash { get; set; }
        /// <summary>
        /// Initial cash plus cash taken in; for example 100 initial and 250 cash give 350.
        /// </summary>
        public decimal DailySalesFinalCash
        {
            get
            {
                return CashAmount + DailySalesInitialCash;
            }
        }
        /// <summary>
        /// Returns the Amount of the first payment mode with the cash id, or 0 if there is none.
        /// PaymentModes must be assigned first, because FirstOrDefault throws on a null sequence.
        /// </summary>
        public decimal CashAmount
        {
            get
            {
                var paymentMode = PaymentModes.FirstOrDefault(i => i.Id == Const.CASH_ID);
                return (paymentMode != null) ? paymentMode.Amount : 0;
            }
        }
        public decimal CheckAmount
        {
            get
            {
                var paymentMode = PaymentModes.FirstOrDefault(i => i.Id == Const.CHECK_ID);
                return (paymentMode != null) ? paymentMode.Amount : 0;
            }
        }

        public decimal TotalTaxableSales { get; set; }

        public decimal TotalNonTaxableSales { get; set; }

        /// <summary>
        /// Final cash plus checks; with 100 initial, 250 cash and 40 checks this is 390.
        /// </summary>
        public decimal Total
        {
            get
            {
                return DailySalesFinalCash + CheckAmount;
            }
        }

        /// <summary>
        /// Excludes the initial cash, so Total minus DepositAmount always equals
        /// DailySalesInitialCash; in the same example 250 + 40 gives 290.
        /// </summary>
        public decimal DepositAmount
        {
            get
            {
                return CashAmount + CheckAmount;
            }
        }

        public IEnumerable<DailySalesCashRegisterPaymentAmount> Taxes { get; set; }

        public IEnumerable<DailySalesCashRegisterPaymentAmount> PaymentModes { get; set; }
    }

    public class DailySalesCashRegisterPaymentAmount
    {
        private ITranslatable _description;

        /// <summary>
        /// Built on first read and cached in _description, so later changes to the Description_n
        /// values go through the same instance. It passes the name "Description" and one selector
        /// per Description_0 to Description_4 property.
        /// </summary>
        public ITranslatable Description
        {
            get
            {
                return _description ??
                    (_description = new Translatable<DailySalesCashRegisterPaymentAmount>(
                        this,
                        "Description", 
                        r => r.Description_0,
                        r => r.Description_1,
                        r => r.Description_2,
                        r => r.Description_3,
                        r => r.Description_4));
            }
        }
        public string Description_0 { get; set; }
        public string Description_1 { get; set; }
        public string Description_2 { get; set; }
        public string Description_3 { get; set; }
        public string Description_4 { get; set; }


        public Guid Id { get; set; }

        public decimal Amount { get; set; }
    }
}
