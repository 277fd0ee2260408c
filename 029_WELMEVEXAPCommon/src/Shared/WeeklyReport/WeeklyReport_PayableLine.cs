/*
 * Groups the weekly report rows under one payable accounting setup. It holds entry rows, payment
 * rows, the transaction rows for entries and for payments, and summary rows.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
	public class WeeklyReport_PayableLine
	{
        public System.Guid APAccountingSetupId
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string PayableAccount
        {
            get;
            set;
        }
        /// <summary>
        /// None of these arrays has an initializer, so each stays null until assigned.
        /// </summary>
        public WeeklyReport_EntryLine[] Entries
        {
            get;
            set;
        }
        public WeeklyReport_PaymentLine[] Payments
        {
            get;
            set;
        }
        /// <summary>
        /// Entry and payment transactions share a row type and are kept apart only by which array
        /// holds them.
        /// </summary>
        public WeeklyReport_TransactionLine[] Entries_Transactions
        {
            get;
            set;
        }
        public WeeklyReport_TransactionLine[] Payment_Transactions
        {
            get;
            set;
        }
        public WeeklyReport_SummaryLine[] Summary
        {
            get;
            set;
        }
    }
}
