/*
 * Holds the options for a customer statement report, built on the shared report setup: which
 * transaction kinds to show, cash and history inclusion, delay days and the chosen template. The
 * Enterprise Library self-validation hook rejects a setup that asks for inactive invoices without
 * giving their date.
 */
using System;
using WELMEVEX.AR.Common.Shared.Properties;
using WELMEVEX.Core.Poco.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.AR.Common.Shared.CustomerStatementReport
{
    [HasSelfValidation]
    public class CustomerStatementReportSetupContext : BaseReportSetupContext
    {
        public CustomerStatementReportSetupContext()
        {
            IncludeInactiveInvoices = false;
        }
        #region Propriétés
        public bool IsCashTransactionsIncluded { get; set; }

        public bool IncludeInactiveInvoices { get; set; }

        public DateTime? DateInactiveInvoice { get; set; }

        public bool IsInvoice { get; set; }

        public bool IsCredit { get; set; }

        public bool IsReceipt { get; set; }

        public bool IsDeposit { get; set; }

        public int DaysOfDelay { get; set; }

        public Guid SelectedTemplateReportId { get; set; }
        #endregion

        /// <summary>
        /// Adds an error tied to IncludeInactiveInvoices only when that flag is on and
        /// DateInactiveInvoice is null; with the flag off, a date or no date both pass.
        /// </summary>
        [SelfValidation]
        public void CheckInactiveDate(ValidationResults validationResults)
        {
            if (IncludeInactiveInvoices)
            {
                if (!DateInactiveInvoice.HasValue)
                    validationResults.AddNewResult(Resources.A0123M017_InactiveTransactionsDateRequired, this, p => p.IncludeInactiveInvoices);
            }
        }

        public bool IncludeInvoiceHistory { get; set; }

        public bool IncludeAllPaidEntries { get; set; }
    }
}
