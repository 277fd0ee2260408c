/*
 * One entry row of the weekly payables report: the entry's date, type, number, id and supplier,
 * its total, one account and activity amount, and whether it falls in an open period. Each amount
 * has a text companion for a credit marker.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class WeeklyReport_EntryLine
    {
        /// <summary>
        /// Nullable, so a row may have no date.
        /// </summary>
        public System.Nullable<System.DateTime> Date
        {
            get;
            set;
        }
        public string Type
        {
            get;
            set;
        }
        public string Number
        {
            get;
            set;
        }
        public System.Guid APEntryId
        {
            get;
            set;
        }
        public string Supplier
        {
            get;
            set;
        }
        public decimal TotalAmount
        {
            get;
            set;
        }
        /// <summary>
        /// Free text kept apart from TotalAmount; AmountCR below pairs with Amount the same way.
        /// </summary>
        public string TotalAmountCR
        {
            get;
            set;
        }
        public string Account
        {
            get;
            set;
        }
        public decimal Amount
        {
            get;
            set;
        }
        public string AmountCR
        {
            get;
            set;
        }
        public string Activity
        {
            get;
            set;
        }
        public System.Guid ActivityId
        {
            get;
            set;
        }
        public bool IsOnOpenedPeriod
        {
            get;
            set;
        }
    }
}
