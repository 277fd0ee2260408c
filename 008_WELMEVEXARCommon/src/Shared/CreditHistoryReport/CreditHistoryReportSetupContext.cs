/*
 * Holds the credit history report's setup choices on top of BaseReportSetupContext: the selected
 * template report and whether payment periods follow the date. HasSelfValidation enables
 * Enterprise Library self-validation for this type.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
namespace WELMEVEX.AR.Common.Shared.CreditHistoryReport
{
	[HasSelfValidation]
	public class CreditHistoryReportSetupContext : BaseReportSetupContext
	{
		private System.Guid _selectedTemplateReportId;
		public System.Guid SelectedTemplateReportId
		{
			get
			{
				return _selectedTemplateReportId;
			}
			set
			{
				_selectedTemplateReportId = value;
			}
		}

		private bool _isPaymentPeriodAccordingToDate;
		public bool IsPaymentPeriodAccordingToDate
		{
			get
			{
				return _isPaymentPeriodAccordingToDate;
			}
			set
			{
				_isPaymentPeriodAccordingToDate = value;
			}
		}
	}
}
