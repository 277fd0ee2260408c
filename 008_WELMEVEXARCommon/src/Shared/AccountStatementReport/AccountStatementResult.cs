using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WELMEVEX.CRM.Common.Shared;

namespace WELMEVEX.AR.Common.Shared.AccountStatementReport
{
    /// <summary>
    /// Line of account statement.
    /// </summary>
    public class AccountStatementReportLine
    {
        /// <summary>
        /// Default Constructor for AccountStatementReportLine.
        /// </summary>
        public AccountStatementReportLine()
        {
            // Emails and deposits start as empty lists so callers can add to them and
            // DepositBalance can be read without a null check. Entries, Payments and CycleValues
            // are not initialized and stay null until the builder assigns them.
            CustomerEmails = new List<EmailAddress>();
            Deposits = new List<AccountStatementPaymentsReportLine>();
        }

        /// <summary>
        /// Gets or sets CustomerId.
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// Gets or sets CustomerSequence.
        /// </summary>
        public int CustomerSequence { get; set; }

        /// <summary>
        /// Gets or sets RecevableId.
        /// </summary>
        public Guid RecevableId { get; set; }

        /// <summary>
        /// Gets or sets CustomerNumber.
        /// </summary>
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets CustomerLanguage.
        /// </summary>
        public string CustomerLanguage { get; set; }

        /// <summary>
        /// Gets or sets CustomerName.
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// Gets or sets CustomerDescription.
        /// </summary>
        public string CustomerDescription { get; set; }

        /// <summary>
        /// Gets or sets CustomerAddress.
        /// </summary>
        public string CustomerAddress { get; set; }

        /// <summary>
        /// Gets or sets CustomerCityRegionZipCode.
        /// </summary>
        public string CustomerCityRegionZipCode { get; set; }
            
        /// <summary>
        /// Gets or sets CustomerCountry.
        /// </summary>
        public string CustomerCountry { get; set; }

        /// <summary>
        /// Gets or sets CustomerReceivesStateByMails.
        /// </summary>
        public bool CustomerReceivesStateByMails { get; set; }

        /// <summary>
        /// Gets or sets CustomerEmails.
        /// </summary>
        public List<EmailAddress> CustomerEmails { get; set; }
        
        /// <summary>
        /// Gets or sets Currency.
        /// </summary>
        public string Currency { get; set; }
        
        /// <summary>
        /// Gets or sets Entries.
        /// </summary>
        public IList<AccountStatementEntriesReportLine> Entries { get; set; }
        
        /// <summary>
        /// Gets or sets Payments.
        /// </summary>
        public IList<AccountStatementPaymentsReportLine> Payments { get; set; }

        /// <summary>
        /// Gets or sets the deposits.
        /// </summary>
        public IList<AccountStatementPaymentsReportLine> Deposits { get; set; }
        
        /// <summary>
        /// Gets or sets SortingInfo.
        /// </summary>
        public string SortingInfo { get; set; }

        /// <summary>
        /// Gets or sets PaymentDue.
        /// </summary>
        public decimal PaymentDue { get; set; }

        /// <summary>
        /// Gets or sets CustomerLanguageIndex.
        /// </summary>
        public int CustomerLanguageIndex { get; set; }

        /// <summary>
        /// Gets or sets MessageForCustomerFormat.
        /// </summary>
        public WELMEVEX.Galvitix.PocoContext.AccountStatementFormat MessageForCustomerFormat { get; set; }

        /// <summary>
        /// Gets or sets CycleValues.
        /// Note: if the arry contain more/less iteam than 5 please
        /// correct the calculation to the current Amount , Cycle1Amount , etc...
        /// </summary>
        public List<Tuple<int, int?, decimal>> CycleValues { get; set; }

        /// <summary>
        /// Gets the amount due at this day.
        /// </summary>
        public decimal CurrentAmount
        {
            get
            {
                // CycleValues is never set by the constructor, so it is null until assigned, and
                // reading any aging amount then throws. The getters below read the third item of
                // slots 0 to 4, so the list needs at least five tuples or they throw
                // ArgumentOutOfRangeException. "Current" folds slots 0 and 1 together, so only
                // slots 2 to 4 count as past due. Example with slot amounts 100, 50, 30, 20, 10:
                // current is 150.
                return CycleValues[0].Item3 + CycleValues[1].Item3;
            }
        }

        /// <summary>
        /// Gets the amount due for cycle 1.
        /// </summary>
        public decimal Cycle1Amount
        {
            get
            {
                // Slot 2 is the first cycle past the current amount.
                return CycleValues[2].Item3;
            }
        }

        /// <summary>
        /// Gets the amount due for cycle 2.
        /// </summary>
        public decimal Cycle2Amount
        {
            get
            {
                // Slot 3 holds the second aging cycle.
                return CycleValues[3].Item3;
            }
        }

        /// <summary>
        /// Gets the amount due for cycle 3.
        /// </summary>
        public decimal Cycle3Amount
        {
            get
            {
                // Slot 4 is the last slot read. Any tuples beyond index 4 are ignored by every
                // total.
                return CycleValues[4].Item3;
            }
        }
        
        /// <summary>
        /// Gets total in dollars at the from of the statement.
        /// </summary>
        public decimal TotalDue
        {
            get
            {
                // Adds all five slots once: current plus the three cycles. With slot amounts 100,
                // 50, 30, 20, 10 this gives 150 + 30 + 20 + 10 = 210. Deposits are not part of
                // this total; they are exposed separately through DepositBalance.
                return this.CurrentAmount + this.Cycle1Amount + this.Cycle2Amount + this.Cycle3Amount;
            }
        }
        
        /// <summary>
        /// Gets total in dollars past due.
        /// </summary>
        public decimal AmountPastDue
        {
            get
            {
                // Leaves out slots 0 and 1, so it always equals TotalDue minus CurrentAmount. With
                // the same figures it gives 30 + 20 + 10 = 60.
                return this.Cycle1Amount + this.Cycle2Amount + Cycle3Amount;
            }
        }
        
        /// <summary>
        /// Gets total deposit balance.
        /// </summary>
        public decimal DepositBalance
        {
            get
            {
                // Returns 0 when Deposits is empty. The constructor sets Deposits to an empty
                // list, but the public setter can replace it with null, and this getter then
                // throws.
                return Deposits.Sum(c => c.Balance);
            }
        }
    }

    /// <summary>
    /// Line of account statement entry.
    /// </summary>
    public class AccountStatementEntriesReportLine : AccountStatementTransactionsReportLine
    {
        /// <summary>
        /// Gets or sets Amount.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets Paid.
        /// </summary>
        public decimal Paid { get; set; }

        /// <summary>
        /// Gets or sets Balance.
        /// </summary>
        public decimal Balance { get; set; }

        /// <summary>
        /// Gets or sets SaleId to know if the entry
        /// is from invoicing (used for %Cycle calculation).
        /// </summary>
        public Guid? SaleId { get; set; }

        /// <summary>
        /// Gets or sets if entry is for a cash transaction.
        /// </summary>
        public bool IsCashTransaction { get; set; }

        /// <summary>
        /// Gets a value of true if the SaleId property is not null,otherwise false.
        /// </summary>
        public bool IsFromInvoicing
        {
            // Only checks whether a sale is linked. A SaleId of Guid.Empty still counts as coming
            // from invoicing.
            get { return SaleId != null; }
        }

        /// <summary>
        /// Gets or sets the sequence.
        /// </summary>
        public long Sequence { get; set; }

        /// <summary>
        /// Gets or sets the periodic entry informations.
        /// </summary>
        public AccountStatementPeriodicEntryDetailsReportLine PeriodicDetails { get; set; }
    }
}
