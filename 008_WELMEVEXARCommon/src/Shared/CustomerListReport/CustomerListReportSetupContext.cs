/*
 * Adds customer list report options, three flags and a template id, to the shared report setup
 * fields.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.AR.Common.Shared.CustomerListReport
{
    /// <summary>
    /// Enterprise Library validation also runs this type's SelfValidation methods.
    /// </summary>
    [HasSelfValidation]
    public class CustomerListReportSetupContext : BaseReportSetupContext
    {
        public CustomerListReportSetupContext()
        {
        }

        public bool MustResetCustomerPurchases { get; set; }

        public bool IsIncludingNotes { get; set; }

        public bool IsIncludingCardex { get; set; }

        public Guid SelectedTemplateReportId { get; set; }
    }
}
