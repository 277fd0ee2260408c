using System.Globalization;

namespace WELMEVEX.Core.Common.Utils
{
    /// <summary>
    /// Maps a culture to the language index of the translated property variants (Name_0, Name_1),
    /// the data language index that LanguageManager gives its language.
    /// </summary>
    public static class Translation
    {
        public static int Map(CultureInfo culture)
        {
            return LanguageManager.GetLanguageIndex(culture.TwoLetterISOLanguageName);
        }
    }
}
