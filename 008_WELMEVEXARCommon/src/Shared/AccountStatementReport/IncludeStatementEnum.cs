/*
 * Declares three enum values, All, EMail and Paper, numbered 0 to 2 by default.
 */
namespace WELMEVEX.AR.Common.Shared.AccountStatementReport
{
	public enum IncludeStatementEnum
	{
		All,
		EMail,
		Paper,
	}
}
