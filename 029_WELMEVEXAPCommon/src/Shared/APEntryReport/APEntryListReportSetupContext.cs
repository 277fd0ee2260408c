/*
 * Carries the options a user picks for the AP entry list report, including filters, sorting,
 * supplier or sort-key intervals, membership, research criteria and flags. Everything is stored as
 * plain properties. The only logic is the self-validation run by the Enterprise Library validation
 * block, which checks that a chosen interval has at least one bound and that a chosen membership
 * has an id. GetSettingClassUI gives callers a fixed name string.
 */
using WELMEVEX.AP.Common.Properties;
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;

namespace WELMEVEX.AP.Common.Shared.APEntryReport
{
	/// <summary>
	/// This attribute makes the Enterprise Library validator look for methods marked
	/// [SelfValidation], so SelfValidation below runs whenever this object is validated.
	/// </summary>
	[HasSelfValidation]
	public class APEntryListReportSetupContext : ReportPocoBase, IReportSetupContext
	{
		private string _ReportType;
		private string _SupplierFilter;
		private string _CurrencyFilter;
		/// <summary>
		/// This is a non-nullable Guid, unlike MembershipId and APEntryId, so "not set" cannot be
		/// told apart by null here.
		/// </summary>
		private Guid _PayableFilter;
		private bool _IsExcludeSuperiorDate;
		private bool _IsAllPayable;
		private bool _IsAllCurrency;
		private bool _IsAPEntryResearch;
		private string _Sorting;
		private bool _IsUsingInterval;
		private string _FromInterval;
		private string _ToInterval;
		/// <summary>
		/// SelfValidation checks this nullable id only when IsUsingMembership is true and
		/// IsUsingInterval is false.
		/// </summary>
		private Guid? _MembershipId;
		private bool _IsUsingMembership;
		private DateTime? _ReportDate;
		private DateTime? _InactiveEntryFromDate;
		private bool _ResetPurchasesOnReportGeneration;
		private string _FromCurrencyCode;
		private string _ToCurrencyCode;
		private bool _IsInactiveEntry;
		private bool _IsOnlySuspendedEntry;
		private string _ResearchSupplier;
		private string _ResearchCheck;
		private bool _IsResearchCheck;
		/// <summary>
		/// The value is a plain Int32, so an unset value reads as 0. The IsResearchDirectDeposit
		/// flag beside it is stored separately.
		/// </summary>
		private Int32 _ResearchDirectDeposit;
		private bool _IsResearchDirectDeposit;
		private string _UserCultureName;
		private Guid? _APEntryId;
		/// <summary>
		/// These initializers repeat the bool default of false, so a new context starts with
		/// simulation, statement and all-paid-entries switched off.
		/// </summary>
		private bool _IsSimulation = false;
		private bool _IsStatement = false;
		private bool _IncludeAllPaidEntries = false;
		#region Properties

		public string ReportType
		{
			get { return _ReportType; }
			set { _ReportType = value; }
		}

		public string SupplierFilter
		{
			get { return _SupplierFilter; }
			set { _SupplierFilter = value; }
		}

		public string CurrencyFilter
		{
			get { return _CurrencyFilter; }
			set { _CurrencyFilter = value; }
		}

		public Guid PayableFilter
		{
			get { return _PayableFilter; }
			set { _PayableFilter = value; }
		}

		public bool IsExcludeSuperiorDate
		{
			get { return _IsExcludeSuperiorDate; }
			set { _IsExcludeSuperiorDate = value; }
		}

		public bool IsAllPayable
		{
			get { return _IsAllPayable; }
			set { _IsAllPayable = value; }
		}

		public bool IsAllCurrency
		{
			get { return _IsAllCurrency; }
			set { _IsAllCurrency = value; }
		}

		public bool IsAPEntryResearch
		{
			get { return _IsAPEntryResearch; }
			set { _IsAPEntryResearch = value; }
		}

		public string Sorting
		{
			get { return _Sorting; }
			set { _Sorting = value; }
		}

		public bool IsUsingInterval
		{
			get { return _IsUsingInterval; }
			set { _IsUsingInterval = value; }
		}

		public string FromInterval
		{
			get { return _FromInterval; }
			set { _FromInterval = value; }
		}

		public string ToInterval
		{
			get { return _ToInterval; }
			set { _ToInterval = value; }
		}

		public Guid? MembershipId
		{
			get { return _MembershipId; }
			set { _MembershipId = value; }
		}

		public bool IsUsingMembership
		{
			get { return _IsUsingMembership; }
			set { _IsUsingMembership = value; }
		}

		public DateTime? ReportDate
		{
			get { return _ReportDate; }
			set { _ReportDate = value; }
		}

		public DateTime? InactiveEntryFromDate
		{
			get { return _InactiveEntryFromDate; }
			set { _InactiveEntryFromDate = value; }
		}

		public bool ResetPurchasesOnReportGeneration
		{
			get { return _ResetPurchasesOnReportGeneration; }
			set { _ResetPurchasesOnReportGeneration = value; }
		}

		public string FromCurrencyCode
		{
			get { return _FromCurrencyCode; }
			set { _FromCurrencyCode = value; }
		}

		public string ToCurrencyCode
		{
			get { return _ToCurrencyCode; }
			set { _ToCurrencyCode = value; }
		}

		public bool IsInactiveEntry
		{
			get { return _IsInactiveEntry; }
			set { _IsInactiveEntry = value; }
		}

		public bool IsOnlySuspendedEntry
		{
			get { return _IsOnlySuspendedEntry; }
			set { _IsOnlySuspendedEntry = value; }
		}

		public string ResearchSupplier
		{
			get { return _ResearchSupplier; }
			set { _ResearchSupplier = value; }
		}

		public string ResearchCheck
		{
			get { return _ResearchCheck; }
			set { _ResearchCheck = value; }
		}

		public bool IsResearchCheck
		{
			get { return _IsResearchCheck; }
			set { _IsResearchCheck = value; }
		}

		public Int32 ResearchDirectDeposit
		{
			get { return _ResearchDirectDeposit; }
			set { _ResearchDirectDeposit = value; }
		}

		public bool IsResearchDirectDeposit
		{
			get { return _IsResearchDirectDeposit; }
			set { _IsResearchDirectDeposit = value; }
		}

		public string UserCultureName
		{
			get { return _UserCultureName; }
			set { _UserCultureName = value; }
		}
		
		public Guid? APEntryId
		{
			get { return _APEntryId; }
			set { _APEntryId = value; }
		}

		public bool IsSimulation
		{
			get { return _IsSimulation; }
			set { _IsSimulation = value; }
		}

		public bool IsStatement
		{
			get { return _IsStatement; }
			set { _IsStatement = value; }
		}

		public bool IncludeAllPaidEntries
		{
			get { return _IncludeAllPaidEntries; }
			set { _IncludeAllPaidEntries = value; }
		}
		#endregion

		/// <summary>
		/// Returns the same constant string whatever the state of the object. Callers get a name,
		/// not data from this context.
		/// </summary>
		public string GetSettingClassUI()
		{
			return "APEntryReportSetupContext";
		}

		[SelfValidation]
		public void SelfValidation(ValidationResults validationResults)
		{
			// The interval check wins over membership. When IsUsingInterval is true, the
			// membership id is never checked, even if IsUsingMembership is also true.
			if(IsUsingInterval)
			{
				// Sorting is matched against the ERSupplierSorts string constants. Currency, null
				// or any other value matches no case and adds no error. For example, Sorting =
				// SupplierNumber, FromInterval = "  " and ToInterval = null adds one error, while
				// FromInterval = "A" alone adds none.
				switch(this.Sorting)
				{
					case ERSupplierSorts.SupplierNumber:
						// One bound is enough; the error is raised only when both are blank or
						// whitespace. A null FromInterval or ToInterval counts as blank.
						if(String.IsNullOrWhiteSpace(FromInterval)
							&& String.IsNullOrWhiteSpace(ToInterval))
						{
							// The lambda attaches the error to the ToInterval property, so a bound
							// UI can flag that field even when FromInterval is the one left blank.
							validationResults.AddNewResult(Resources.A0071M001_IntervalNotDefined, this, p => p.ToInterval);
						}
						break;
					// Applies the same blank-bounds rule as the supplier-number case, but reports
					// it with the sort-key message.
					case ERSupplierSorts.SortKey:
						if(String.IsNullOrWhiteSpace(FromInterval)
							&& String.IsNullOrWhiteSpace(ToInterval))
						{
							validationResults.AddNewResult(Resources.A0071M004_SortKeyIntervalNotDefined, this, p => p.ToInterval);
						}
						break;
				}
			}

			else if(IsUsingMembership)
			{
				// A missing id adds one error attached to MembershipId. The flag on its own does
				// not satisfy the rule.
				if(!MembershipId.HasValue)
					validationResults.AddNewResult(Resources.A0071M005_NetworkMustBeSpecified, this, p => p.MembershipId);
			}
		}
	}
}
