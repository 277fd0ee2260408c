using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.AR.Common.Shared.Properties;
using WELMEVEX.Core.Poco.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;

namespace WELMEVEX.AR.Common.Shared.AccountStatementReport
{
    /// <summary>
    /// Context for Account Statement Report.
    /// </summary>
    [HasSelfValidation]
    public class AccountStatementReportSetupContext:BaseReportSetupContext
    {
        /// <summary>
        /// Default constructor for Account Statement Report Context Setup.
        /// </summary>
        public AccountStatementReportSetupContext()
        {
            // The default aging cycle length is 30 days. Properties not listed here, such as
            // IsInactiveTransaction, MustSendMails, MustPrintReport, ForceByEmail and
            // IncludeDeposits, keep the language default of false. DateInactiveTransaction stays
            // null, so enabling the inactive filter without a date fails CheckInactiveDate.
            NumberOfDaysPerCycle = 30;
            IncludeOnlyBalanceOverGivenAmount = false;
            // A limit of 0 only has an effect when IncludeOnlyBalanceOverGivenAmount is true.
            BalanceLowerLimit = 0;
            AreAllPaidEntriesIncluded = false;
            AreCreditorsExcluded = false;
            AreEmailAccountStatementExcluded = false;
            AreDiscountsIncluded = false;
            ProduceAccountStatement = false;
            IsInvoicesIncluded = false;
            // By default no statement category is filtered out.
            IncludeStatement = IncludeStatementEnum.All;
            // False means the customer's own culture is not used unless a caller sets it.
            UsedCulture = false;

        }

        /// <summary>
        /// Gets or sets if it is a simulation.
        /// </summary>
        public bool IsSimulation { get; set; }

        /// <summary>
        /// Gets or sets the account statement format to use in simulation mode.
        /// </summary>
        public AccountStatementFormat SimulationFormat { get; set; }
        
        /// <summary>
        /// Gets or sets number of days per cycles.
        /// </summary>
        public int NumberOfDaysPerCycle { get; set; }

        /// <summary>
        /// Gets or sets if only inactive customer is taken in account.
        /// </summary>
        public  bool IsInactiveTransaction { get; set; }

        /// <summary>
        /// Gets or sets the date used for inactive transactions.
        /// </summary>
        public DateTime? DateInactiveTransaction { get; set; }

        /// <summary>
        /// Gets or sets if we include only the account with a given balance.
        /// </summary>
        public  bool IncludeOnlyBalanceOverGivenAmount { get; set; }

        /// <summary>
        /// Gets or sets minimal balance for Account statement.
        /// </summary>
        public decimal BalanceLowerLimit { get; set; }
        
        /// <summary>
        /// Gets or sets if all paid entries are take in account for Account statement.
        /// </summary>
        public bool AreAllPaidEntriesIncluded { get; set; }
        
        /// <summary>
        /// Gets or sets if the Creditor are excluded for Account statement
        /// </summary>
        public bool AreCreditorsExcluded { get; set; }
        
        /// <summary>
        /// Gets or sets if we Exclude Account statement if Email option is activate
        /// </summary>
        public bool AreEmailAccountStatementExcluded { get; set; }
        
        /// <summary>
        /// Gets or sets if discounts of payment are include or not.
        /// </summary>
        public bool AreDiscountsIncluded { get; set; }
        
        /// <summary>
        /// Gets or sets if Account Statement will be produced or not.
        /// otherwise it would be only be printed.
        /// </summary>
        public bool ProduceAccountStatement { get; set; }
        
        /// <summary>
        /// Gets or sets if Invoices are included.
        /// </summary>
        public bool IsInvoicesIncluded { get; set; }

        /// <summary>
        /// Chooses which statements are produced. The constructor defaults it to All.
        /// </summary>
        public IncludeStatementEnum IncludeStatement { get; set; }
        
        /// <summary>
        /// Gets or sets if email are sent to clients.
        /// </summary>
        public bool MustSendMails { get; set; }
        
        /// <summary>
        /// Gets or sets if Account Statement are print.
        /// </summary>
        public bool MustPrintReport { get; set; }
        
        /// <summary>
        /// Gets or sets the selected report template id.
        /// </summary>
        public Guid SelectedTemplateReportId { get; set; }
        
        /// <summary>
        /// Gets or sets if customer used another culture (e.g. US instead of CA)
        /// </summary>
        public bool UsedCulture { get; set; }

        /// <summary>
        /// Gets or sets if cash transactions are included.
        /// </summary>
        public bool IsCashTransactionIncluded { get; set; }

        /// <summary>
        /// Gets or sets if zero accounts are excluded.
        /// </summary>
        public bool ExcludeZeroAccount { get; set; }

        /// <summary>
        /// Forces email sending and cancels tickbox selections.
        /// </summary>
        public bool ForceByEmail { get; set; }

        /// <summary>
        /// Forces print only and cancels tickbox selections.
        /// </summary>
        public bool ForcePrintOnly { get; set; }

        /// <summary>
        /// Gets or sets if Deposits are included.
        /// </summary>
        public bool IncludeDeposits { get; set; }

        #region  Validation ...

        /// <summary>
        /// Validate that a date is given when inactive transactions are requested.
        /// </summary>
        /// <param name="validationResults"></param>
        [SelfValidation]
        public void CheckInactiveDate(ValidationResults validationResults)
        {
            // The date is required only when the inactive-transaction filter is on. Otherwise
            // DateInactiveTransaction is not checked and may stay null. The error is attached to
            // IsInactiveTransaction rather than the date, so the UI flags the checkbox. Enterprise
            // Library calls this method because the class is marked HasSelfValidation.
            if (IsInactiveTransaction)
            {
                //Check if the inactive transactions date is given.
                if (DateInactiveTransaction == null)
                    validationResults.AddNewResult<AccountStatementReportSetupContext>(Resources.A0123M017_InactiveTransactionsDateRequired, this,
                        p => p.IsInactiveTransaction);

            }
        }
       

       #endregion
    }
}
