/*
 * Turns imported text into dates and decimals; the plain and nullable variants differ in result
 * type, and three of them accept a default value.
 */
using System;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
	public interface IDataImporterValueParser
	{
		DateTime? GetNullableDate(string value);
		DateTime GetDate(string value);
		string GetRealDateFormat(string dateFormat);
		decimal GetQuantity(string value, decimal defaultValue = 0M);
		decimal GetDecimal(string value, decimal defaultValue = 0M);
		decimal? GetNullableDecimal(string value, decimal? defaultValue = null);
		decimal ParseDecimal(string value);
	}
}
