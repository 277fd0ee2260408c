/*
 * Holds the choices that set up a customer report and checks them through Enterprise Library
 * self-validation. The constructor creates the nested interval and filter objects, which the
 * validation method reads without null checks. During validation, SelfValidation requires at least
 * one non-blank interval bound when neither all customers nor a membership is selected, or a
 * MembershipId when a membership is selected. It picks the message text from the Sorting value.
 */
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Core.Validation;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WELMEVEX.AR.Common.Shared
{
    /// <summary>
    /// HasSelfValidation makes the Enterprise Library validator call the method marked
    /// SelfValidation below; without it that method is not run.
    /// </summary>
    [HasSelfValidation]
    public class BaseReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// Initialize context with new objects
        /// </summary>
        public BaseReportSetupContext()
        {
            // Interval must stay non-null, because SelfValidation dereferences it directly;
            // replacing it with null through the setter makes validation throw a
            // NullReferenceException.
            Interval = new IntervalContext();
            CustomerTypeFilter = new CustomerTypeContext();
            ReceivableFilter = new FilterTypeContext();
            CurrencyFilter = new FilterTypeContext();
        }

        /// <summary>
        /// Sorting property
        /// </summary>
        public string Sorting { get; set; }

        /// <summary>
        /// Include property
        /// </summary>
        public string Include { get; set; }
        
        /// <summary>
        /// Clients interval property
        /// </summary>
        public IntervalContext Interval { get; set; }

        /// <summary>
        /// Client types filter setting property
        /// </summary>
        public CustomerTypeContext CustomerTypeFilter { get; set; }

        /// <summary>
        /// Receivable account filter setting property
        /// </summary>
        public FilterTypeContext ReceivableFilter { get; set; }

        /// <summary>
        /// Currency filter setting property
        /// </summary>
        public FilterTypeContext CurrencyFilter { get; set; }

        /// <summary>
        /// Report type property
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// Print date property
        /// </summary>
        public System.DateTime? PrintDate { get; set; }

        /// <summary>
        /// Is Active Date only property
        /// </summary>
        public bool IsActiveDate { get; set; }

        /// <summary>
        /// Language property
        /// </summary>
        public string Language { get; set; }

        #region Self-Validation

        /// <summary>
        /// Adds at most one result per call, and adds nothing when IsAllSelected is true and
        /// IsMembershipSelected is false.
        /// </summary>
        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            // True when no shortcut is selected and both bounds are blank, meaning null or
            // whitespace only. For example, From = "  " with To = null fails, while From = "100"
            // with To = null passes, since one filled bound is enough.
            if ((!Interval.IsAllSelected && !Interval.IsMembershipSelected)
                && ((Interval.From == null && Interval.To == null)
                || (Interval.From != null && Interval.From.Trim() == string.Empty && Interval.To != null && Interval.To.Trim() == string.Empty)
                || (Interval.From == null && Interval.To != null && Interval.To.Trim() == string.Empty)
                || (Interval.To == null && Interval.From != null && Interval.From.Trim() == string.Empty)))
            {
                // If Sorting matches none of the CustomerSorts constants, the default branch
                // leaves msg empty and a result with empty text is still added.
                var msg = string.Empty;
                switch (Sorting)
                {
                    case CustomerSorts.CustomerNumber:
                        msg = Properties.Resources.A0080M001_CustomerMustBeSpecified;
                        break;
                    case CustomerSorts.SortKey:
                        msg = Properties.Resources.A0080M002_SortKeyMustBeSpecified;
                        break;
                    case CustomerSorts.ZipCode:
                        msg = Properties.Resources.A0080M003_ZipCodeMustBeSpecified;
                        break;
                    case CustomerSorts.Phone:
                        msg = Properties.Resources.A0080M004_PhoneMustBeSpecified;
                        break;
                    case CustomerSorts.SalesRep:
                        msg = Properties.Resources.A0080M005_SalesRepMustBeSpecified;
                        break;
                    case CustomerSorts.Territory:
                        msg = Properties.Resources.A0080M006_TerritoryMustBeSpecified;
                        break;
                    case CustomerSorts.Country:
                        msg = Properties.Resources.A0080M007_CountryMustBeSpecified;
                        break;
                    case CustomerSorts.Currency:
                        msg = Properties.Resources.A0080M008_CurrencyMustBeSpecified;
                        break;
                    default:
                        break;
                }
                // The lambda names Interval.To as the member the result is tied to, whichever
                // bound the user left blank.
                validationResults.AddNewResult(msg, this, p => p.Interval.To);
            }
            else if (Interval.IsMembershipSelected)
            {
                // Only a missing MembershipId is checked here; the From and To bounds are not
                // required when a membership is selected.
                if (Interval.MembershipId == null)
                {
                    string msg = string.Empty;
                    // The literal is the same text as CustomerSorts.SalesRep. The sales-rep sort
                    // gets the sales-rep network message, and every other sort, including null,
                    // gets the customer network one.
                    if (Sorting == "A0080C006_500_SALESREP")
                    {
                        msg = Properties.Resources.A0080M012_SalesRepNetworkMustBeSpecified;
                    }
                    else
                    {
                        msg = Properties.Resources.A0080M011_CustomerNetworkMustBeSpecified;
                    }
                    validationResults.AddNewResult(msg, this, p => p.Interval.To);
                }
            }
        }
        #endregion

    public HashSet<System.Guid> memberList { get; set;}
        #region GetSettingClassUI

        /// <summary>
        /// Getting a Assembly Qualified Name of Class Setting User Interface
        /// </summary>
        public string GetSettingClassUI()
        {
            return string.Empty;
        }

        #endregion
    }
}
