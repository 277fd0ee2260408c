using System.Linq;

namespace WELMEVEX.Core.Common
{
    /// <summary>
    /// Display forms of the stored values for a country given by its ISO code: postal codes as
    /// "X9X 9X9" in Canada, North American phone numbers as "999 999-9999". Values that do not fit
    /// the country's form are returned unchanged.
    /// </summary>
    public static class ValueFormatHelper
    {
        public static string FormatZipCode(string countryCode, string zipCode)
        {
            if (string.IsNullOrEmpty(zipCode))
                return zipCode;
            if (countryCode == "CA")
            {
                string compact = zipCode.Replace(" ", string.Empty).ToUpper();
                if (compact.Length == 6)
                    return compact.Substring(0, 3) + " " + compact.Substring(3);
            }
            return zipCode;
        }

        public static string FormatPhone(string countryCode, string number)
        {
            if (string.IsNullOrEmpty(number) || (countryCode != "CA" && countryCode != "US"))
                return number;
            string digits = new string(number.Where(char.IsDigit).ToArray());
            if (digits.Length == 10)
                return digits.Substring(0, 3) + " " + digits.Substring(3, 3) + "-" + digits.Substring(6);
            if (digits.Length == 7)
                return digits.Substring(0, 3) + "-" + digits.Substring(3);
            return number;
        }
    }
}
