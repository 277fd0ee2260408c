/*
 * Picks display text from a translatable value list. It tries the requested language slot first,
 * then the current language slot, then the first value with visible text. A null object or null
 * list yields an empty string.
 */
using System.Linq;

namespace WELMEVEX.Inv.Common.Shared.Extensions
{
    public static class TranslatableExtensions
    {
        /// <summary>
        /// Returns the value for the given language, falling back to the current language, then to the first non-blank value
        /// </summary>
        public static string ValuesWithFallback(this ITranslatable translatable, int languageIndex)
        {
            string toReturn = string.Empty;
            if (translatable != null)
            {
                if (translatable.Values != null)
                {
                    // An index past the end is skipped instead of read, leaving the empty string
                    // to trigger the fallback.
                    if (languageIndex < translatable.Values.Count)
                    {
                        toReturn = translatable.Values[languageIndex].Value;
                    }
                    // The whitespace check also covers empty and null, so a value of only spaces
                    // counts as missing.
                    if (string.IsNullOrEmpty(toReturn) || string.IsNullOrWhiteSpace(toReturn))
                    {
                        // The first-non-blank search sits inside this check. When the current
                        // language index is past the end, the blank or null requested value is
                        // returned without trying other values.
                        if (LanguageManager.CurrentLanguageIndex < translatable.Values.Count)
                        {
                            toReturn = translatable.Values[LanguageManager.CurrentLanguageIndex].Value;
                            if (string.IsNullOrEmpty(toReturn) || string.IsNullOrWhiteSpace(toReturn))
                            {
                                // Try to fallback to the first available translation 
                                TranslatableValue firstOrDefault = translatable.Values.FirstOrDefault(tv => !string.IsNullOrEmpty(tv.Value) && !string.IsNullOrWhiteSpace(tv.Value));
                                if (firstOrDefault != null)
                                {
                                    toReturn = firstOrDefault.Value;
                                }
                            }
                        }
                    }
                }
            }
            return toReturn;
        }
    }
}
