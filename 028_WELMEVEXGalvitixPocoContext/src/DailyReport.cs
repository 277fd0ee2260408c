/*
 * Adds lookups to DailyReport that turn the stored Type and LastStepCompleted strings into their
 * matching SysEnumPair entries.
 */
using System;
using System.Linq;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.Metrics;

namespace WELMEVEX.Galvitix.PocoContext
{
	public partial class DailyReport
	{
		/// <summary>
		/// Gives null when no item matches, and the first match when several share the value.
		/// </summary>
		public SysEnumPair DisplayType => DailyReportType.Items.FirstOrDefault(item => item.WorkingValue == Type);
		/// <summary>
		/// Gives null the same way for an unlisted step.
		/// </summary>
		public SysEnumPair DisplayLastStepCompleted => DailyReportStep.Items.FirstOrDefault(item => item.WorkingValue == LastStepCompleted);
	}
}
