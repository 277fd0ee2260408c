/*
 * Extension methods that turn imported text cells into bool, decimal, integer and Guid values.
 * Blank input, as judged by IsNullOrEmpty, yields the caller's default, except in GetInt. Text
 * that cannot be converted throws DataImporterConvertException, so a caller can catch a single
 * exception type for any bad cell. The two lookup helpers apply the same rule to dictionary keys.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{
    public static class StringExtensions
    {

        /// <summary>
        /// Accepts only the integers 0 and 1, so "1" gives true and "0" gives false, while "true"
        /// or "2" throw.
        /// </summary>
        public static bool? GetNullableBool(this string value, bool? defaultValue = null)
        {
            if (value.IsNullOrEmpty())
            {
                return defaultValue;
            }
            if (true)
            {
                int convert;
                // The condition is true for anything that is not an integer from 0 to 1. For
                // example, "2" parses but is greater than 1, so it throws.
                if (!int.TryParse(value, out convert) ||
                    (int.TryParse(value, out convert) && (convert < 0 || convert > 1)))
                {
                    throw new DataImporterConvertException();
                }
                return Convert.ToBoolean(convert);
            }

        }

        /// <summary>
        /// Follows the same 0/1 rule as GetNullableBool, but blank input returns a plain bool that
        /// defaults to false.
        /// </summary>
        public static bool GetBool(this string value, bool defaultValue = false)
        {
            if (value.IsNullOrEmpty())
            {
                return defaultValue;
            }
            if (true)
            {
                int convert;
                if (!int.TryParse(value, out convert) ||
                    (int.TryParse(value, out convert) && (convert < 0 || convert > 1)))
                {

                    throw new DataImporterConvertException();
                }
                return Convert.ToBoolean(convert);
            }
        }


        public static decimal? GetNullableDecimal(this string value, decimal? defaultValue = null)
        {
            // The invariant NumberFormatInfo is read-only, so a clone is needed before its
            // separators can be changed.
            var myNFI = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            myNFI.NumberGroupSeparator = "";
            myNFI.NumberDecimalSeparator = ".";
            decimal? converted = null;
            if (value.IsNullOrEmpty())
            {
                converted = defaultValue;
            }
            else
            {
                // NumberStyles.Any also allows exponents and currency symbols, so "1e3" gives
                // 1000.
                if (!(decimal.TryParse(value, NumberStyles.Any, myNFI, out var convert)))
                {
                    throw new DataImporterConvertException();
                }
                else
                {
                    converted = convert;
                }
            }
            return converted;
        }

        public static decimal GetDecimal(this string value, decimal defaultValue = 0)
        {

            var myNFI = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            myNFI.NumberGroupSeparator = "";
            myNFI.NumberDecimalSeparator = ".";
            decimal converted = 0;
            if (value.IsNullOrEmpty())
            {
                converted = defaultValue;
            }
            else
            {
                // NumberStyles.Number does not allow exponents, so "1e3" throws here even though
                // GetNullableDecimal accepts it.
                if (!(decimal.TryParse(value, NumberStyles.Number, myNFI, out var convert)))
                {
                    throw new DataImporterConvertException();
                }
                else
                {
                    converted = convert;
                }
            }
            return converted;
        }

        public static long? GetNullableLong(this string value, long? defaultValue = null)
        {
            long? converted = null;
            if (value.IsNullOrEmpty())
            {
                converted = defaultValue;
            }
            else
            {
                // Text outside the long range fails this check and throws, so Convert.ToInt64 only
                // sees values that already parsed.
                if (!(long.TryParse(value, out _)))
                {
                    throw new DataImporterConvertException();
                }
                else
                {
                    converted = Convert.ToInt64(value);
                }
            }
            return converted;
        }


        /// <summary>
        /// Unlike the other converters, this one has no default, so blank input throws. With
        /// invariant NumberStyles.Number, "1,000" gives 1000.
        /// </summary>
        public static int GetInt(this string value)
        {
            int converted = 0;
            if (value.IsNullOrEmpty())
            {
                throw new DataImporterConvertException();
            }
            else
            {
                if (int.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var convert))
                {
                    converted = convert;
                }
                else
                {
                    throw new DataImporterConvertException();
                }
            }
            return converted;
        }



        /// <summary>
        /// The type parameter named Guid stands for the dictionary's value type, not System.Guid. A
        /// missing key throws DataImporterConvertException instead of KeyNotFoundException.
        /// </summary>
        public static Guid FindOrThrow<TKey, Guid>(this IDictionary<TKey, Guid> dictionary, TKey key)
        {
            if (!dictionary.ContainsKey(key))
            {
                throw new DataImporterConvertException();
            }
            return dictionary[key];
        }

        /// <summary>
        /// When HasValue is false for the key, the result is null. A key that is present but not in
        /// the dictionary throws.
        /// </summary>
        public static Guid? FindOnValueOrThrow(this IDictionary<string, Guid> dictionary, string key)
        {
            Guid? converted = null;
            if (key.HasValue())
            {
                converted = dictionary.FindOrThrow(key);
            }
            return converted;
        }




        public static int? GetNullableInt(this string value, int? defaultValue = null)
        {
            int? converted = null;
            if (value.IsNullOrEmpty())
            {
                converted = defaultValue;
            }
            else
            {
                // Text outside the int range, such as "3000000000", fails here and throws before
                // Convert.ToInt32 runs.
                if (!(int.TryParse(value, out _)))
                {
                    throw new DataImporterConvertException();
                }
                else
                {
                    converted = Convert.ToInt32(value);
                }
            }
            return converted;
        }



        /// <summary>
        /// The result is never null. Blank input with no default gives 0.
        /// </summary>
        public static short GetShort(this string value, short? defaultValue = null)
        {
            short converted = 0;
            if (value.IsNullOrEmpty())
            {
                if (defaultValue != null)
                {
                    converted = (short)defaultValue;
                }
            }
            else
            {
                // Values outside the short range, such as "40000", fail to parse and throw.
                if (!(short.TryParse(value, out short convert)))
                {
                    throw new DataImporterConvertException();
                }
                else
                {
                    converted = convert;
                }
            }
            return converted;
        }







    }
}
