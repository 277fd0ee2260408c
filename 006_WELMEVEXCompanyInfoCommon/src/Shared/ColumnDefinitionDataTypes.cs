/*
 * Lists the four value kinds a column definition can declare.
 */
namespace WELMEVEX.CompanyInfo.Common.Shared
{
	public enum ColumnDefinitionDataTypes
	{
	  String,
	  Decimal,
	  Date,
	  Boolean
	}
}
