/*
 * Holds the options for an aged trial balance run. Enterprise Library's self-validation checks
 * these options when the run is validated.
 */
using WELMEVEX.AR.Common.Shared.Properties;
using WELMEVEX.Core.Poco.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using WELMEVEX.Core.Common;

namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReport
{
	[HasSelfValidation]
	public class AgedTrialBalanceReportSetupContext : BaseReportSetupContext
	{
		/// <summary>
		/// The defaults give three aging cycles of 30 days each and a superior amount of zero, so a
		/// new context is usable without further setup.
		/// </summary>
		public AgedTrialBalanceReportSetupContext()
		{
			NbrCycles = 3;
			CycleDay = 30;
			SuperiorAmount = Decimal.Zero;
		}

		public int NbrCycles { get; set; }

		public int CycleDay { get; set; }

		public bool ExcludeZeroAccount { get; set; }

		public decimal SuperiorAmount { get; set; }

		public bool IsSuperiorAmount { get; set; }

		public bool UseDeferredDate { get; set; }

		public DateTime? DeferredDate { get; set; }

		public Guid SelectedTemplateReportId { get; set; }

		public bool IncludeDetailledData { get; set; }

		public bool IsInactiveTransaction { get; set; }

		public DateTime? DateInactiveTransaction { get; set; }

		/// <summary>
		/// SelfValidation runs this method during validation. When IsInactiveTransaction is true
		/// and DateInactiveTransaction is null, it adds the required-date error against
		/// IsInactiveTransaction. When the flag is false, a missing date is accepted.
		/// </summary>
		[SelfValidation]
		public void CheckInactiveDate(ValidationResults validationResults)
		{
			if (IsInactiveTransaction)
			{
				if (DateInactiveTransaction == null)
				{
					validationResults.AddNewResult<AgedTrialBalanceReportSetupContext>(Resources.A0123M017_InactiveTransactionsDateRequired, this, p => p.IsInactiveTransaction);
				}
			}
		}
	}
}
