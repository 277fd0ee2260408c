/*
 * Formats zip codes and phone numbers for an address by taking its country's ISO code and passing
 * it with the value to ValueFormatHelper.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common;

namespace WELMEVEX.CRM.Common.Shared.Helpers
{
	public static class AddressFormatHelper
	{
		public static string FormatZipCode(Address address, string zipCode)
		{
			// A missing address or country gives an empty country code instead of an exception.
			string countryCode = address != null && address.Country != null ? address.Country.ISOCode : string.Empty;
			return ValueFormatHelper.FormatZipCode(countryCode, zipCode);
		}

		public static string FormatPhone(Address address, string number)
		{
			string countryCode = address != null && address.Country != null ? address.Country.ISOCode : string.Empty;
			return ValueFormatHelper.FormatPhone(countryCode, number);
		}
	}
}
