/*
 * Adds trial balance options to the base setup: whether accounts at zero are included, which kind,
 * foreign currency display, and exchange rates.
 */
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common;
using WELMEVEX.CRM.Common.Shared;
using WELMEVEX.Core.Poco;
using Unity;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Accounting.Common
{
    public class TrialBalanceReportSetupContext:ReportSetupContextBase
    {
        // Properties
        public bool IsAccountAtZeroIncluded { get; set; }

        /// <summary>
        /// Plain string; TrialBalanceReportAccountAtZeroType declares the codes, but nothing here
        /// limits the value to them.
        /// </summary>
        public string AccountAtZeroType { get; set; } 

        public  bool IsForeignCurrencyDisplayed { get; set; }

        public string ExchangeRateType { get; set; }

        public List<ExchangeRate> ExchangeRatesCollection { get; set; }
    }
}
