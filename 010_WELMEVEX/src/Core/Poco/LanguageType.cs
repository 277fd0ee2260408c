/*
 * Holds string constants for the language codes: None, Canadian English and Canadian French.
 */
namespace WELMEVEX.Core.Poco
{
    public static class LanguageType
    {
        public const string None = "None";
        public const string English = "EN-CA";
        public const string French = "FR-CA";
    }
}
