using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Accounting.Common.Extensions;
using WELMEVEX.CompanyInfo.Common.Shared;
using System;
using System.Globalization;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    /// <summary>
    ///     Converts the value of a string to a specifi type.
    /// </summary>
    public class DataImporterValueParser : IDataImporterValueParser
    {
        /// <summary>
        /// Read on every parse call rather than cached, so a format change takes effect on the next
        /// value.
        /// </summary>
        public Func<ImportFormat> FormatGetter { get; set; }

        public DataImporterValueParser(Func<ImportFormat> importFormatGetter)
        {
            FormatGetter = importFormatGetter;
        }

        /// <summary>
        ///     Converts the string value to nullable date.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public DateTime? GetNullableDate(string value)
        {
            // Empty input gives null here instead of the exception GetDate would throw.
            DateTime? date = null;

            if (value.HasValue())
            {
                date = GetDate(value);
            }

            return date;
        }

        /// <summary>
        ///     Converts the string value to date.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public DateTime GetDate(string value)
        {
            // Null from validation covers empty input, unparseable text and any exception from the
            // format getter.
            DateTime? date = ValidateParseDate(value);

            if (!date.HasValue)
            {
                throw new DataImporterConvertException();
            }
            else
            {
                return date.Value;
            }
        }

        /// <summary>
        ///     Validates if a date string can be parsed and gets its value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public DateTime? ValidateParseDate(string value)
        {
            DateTime date = DateTime.MinValue;
            bool valid = false;

            if (!value.IsNullOrEmpty())
            {
                try
                {
                    // With no user format, parsing falls back to the invariant culture's general
                    // rules.
                    if (string.IsNullOrWhiteSpace(FormatGetter().DateFormat))
                    {
                        // Try parsing using the culture info date format
                        valid = (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date));
                    }
                    else
                    {
                        // Try parsing using the custom format provided by the user
                        valid = (DateTime.TryParseExact(value, GetRealDateFormat(FormatGetter().DateFormat), CultureInfo.InvariantCulture, DateTimeStyles.None, out date));
                    }
                }
                catch
                {
                    // Any exception, including one from the format getter or a bad custom pattern,
                    // counts as an invalid date rather than escaping.
                    valid = false;
                }
            }

            if (valid == false)
            {
                return null;
            }
            else
            {
                return date;
            }
        }

        /// <summary>
        /// Gets system's real dateformat from the user custom dateformat.
        /// </summary>
        /// <param name="dateFormat">The date format.</param>
        /// <returns></returns>
        public string GetRealDateFormat(string dateFormat)
        {
            string formattedDateFormat = "";
            if (!string.IsNullOrWhiteSpace(dateFormat))
            {
                //Switch "A" or "a" for year, "J" or "j" for day, "M" or "m" for month, in case user uses different ones from default
                formattedDateFormat = dateFormat.ToUpper();
                // Order matters: "A" and "J" become "Y" and "D" first, then both are lowered, so
                // "JJ/MM/AAAA" gives "dd/MM/yyyy". Month stays upper-case "M" because of the
                // earlier ToUpper, so minutes cannot be expressed.
                formattedDateFormat = formattedDateFormat.Replace("A", "Y").Replace("J", "D").Replace("Y", "y").Replace("D", "d");
            }

            return formattedDateFormat;
        }

        /// <summary>
        ///     Gets the quantity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        public decimal GetQuantity(string value, decimal defaultValue = 0)
        {
            // Truncates, not rounds, to five decimals: 1.234569 becomes 1.23456, and -1.234569
            // becomes -1.23456.
            return Math.Truncate(GetDecimal(value, defaultValue) * 100000) / 100000;
        }

        /// <summary>
        /// Gets the decimal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        public decimal GetDecimal(string value, decimal defaultValue = default)
        {
            // Empty input returns the default without parsing; non-empty invalid input throws.
            if (value.IsNullOrEmpty())
            {
                return defaultValue;
            }

            return ParseDecimal(value);
        }

        /// <summary>
        ///     Converts a string to a nullable decimal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        public decimal? GetNullableDecimal(string value, decimal? defaultValue = default)
        {
            if (value.IsNullOrEmpty())
            {
                return defaultValue;
            }

            return ParseDecimal(value);
        }

        public decimal ParseDecimal(string value)
        {
            decimal? decValue = ValidateParseDecimal(value);

            if (!decValue.HasValue)
            {
                throw new DataImporterConvertException();
            }
            else
            {
                return decValue.GetValueOrDefault();
            }
        }

        /// <summary>
        ///     Validates the parse decimal value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public decimal? ValidateParseDecimal(string value)
        {
            // A blank separator setting means ".".
            string separator = string.IsNullOrWhiteSpace(FormatGetter().DecimalSeparator) ? "." : FormatGetter().DecimalSeparator;

            CultureInfo ci = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            // Group separator is "," when the decimal separator is ".", otherwise a space; since
            // whitespace is removed before parsing, a space group separator never appears in the
            // text.
            ci.NumberFormat.NumberGroupSeparator = separator == "." ? "," : " ";
            ci.NumberFormat.NumberDecimalSeparator = separator;

            decimal value2;
            // Whitespace is stripped first, so "1 234,5" with separator "," parses as 1234.5.
            // Trailing sign and exponents are accepted, for example "12-" gives -12.
            if (!decimal.TryParse(value.RemoveWhitespace(), NumberStyles.Float | NumberStyles.AllowTrailingSign | NumberStyles.AllowThousands, ci, out value2))
            {
                return null;
            }
            else
            {
                return value2;
            }
        }
    }
}
