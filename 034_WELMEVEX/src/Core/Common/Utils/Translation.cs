using System.Globalization;
using ResourceCodec;

namespace WELMEVEX.Core.Common.Utils
{
    /// <summary>
    /// Maps a culture to the language index of the translated property variants (Name_0, Name_1),
    /// the same index Translatable reads for that culture.
    /// </summary>
    public static class Translation
    {
        public static int Map(CultureInfo culture)
        {
            return culture.ToLanguageIndex();
        }
    }
}
