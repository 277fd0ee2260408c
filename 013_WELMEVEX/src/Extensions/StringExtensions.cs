namespace WELMEVEX.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Replace all the occurrences of string in the string
        /// </summary>
        /// <param name="input">The initial string</param>
        /// <param name="elementToReplace">The element to remove from the string</param>
        /// <param name="replacement">The replacement String</param>
        /// <returns></returns>
        public static string Replace(this string input, string[] elementToReplace, string replacement)
        {
            // Replacements run in array order, so earlier replacements can create or remove
            // matches for later ones. An empty array returns the input unchanged.
            string newString = input;

            foreach (string element in elementToReplace)
            {
                newString = newString.Replace(element, replacement);
            }

            return newString;
        }
    }
}
