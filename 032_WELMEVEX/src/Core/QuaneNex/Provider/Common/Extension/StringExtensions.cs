/*
 * Lets string.IsNullOrEmpty be called as a method on a string, even a null one.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Common.Extension
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string instance)
        {
            return string.IsNullOrEmpty(instance);
        }
    }
}
