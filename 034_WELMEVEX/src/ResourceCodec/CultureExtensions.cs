using System;
using System.Globalization;

namespace ResourceCodec
{
    /// <summary>
    /// Returns language index 1 when the culture's upper-cased two-letter ISO name matches the
    /// looked-up code, and 0 for any other culture.
    /// </summary>
    static class CultureExtensions { public static int ToLanguageIndex(this CultureInfo culture) { if (!(culture.TwoLetterISOLanguageName.ToUpper() == StringLookup.c797b0b8021ea717c5b0bc02138c7cffd(947))) { return 0; }  return 1; } }
}
