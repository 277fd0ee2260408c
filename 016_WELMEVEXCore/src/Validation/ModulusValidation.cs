/*
 * Luhn-style modulus 10 check. ModulusSum weights digits from the right, doubling every second
 * one. Both the validity test and the check-digit calculation build on that sum.
 */
using System.Linq;

namespace WELMEVEX.Core.Validation
{
    public static class ModulusValidation
    {
        /// <summary>
        /// Returns true if the number is valid with modulus 10 algorithm
        /// </summary>
        public static bool IsModulus10Valid(string number)
        {
            // At least two characters are needed, so the number has a base part plus a check
            // digit.
            return number.Length > 1 && number.All(char.IsNumber) && IsCheckDigitValid(number);
        }

        private static bool IsCheckDigitValid(string number)
        {         
            var valid = false;
            // After the sum test passes, the last digit is still compared with the check digit
            // recomputed from the base.
            if (ModulusSum(number) % 10 == 0)
            {
                var checkNumber = Modulus10CalculCheckNumber(number.Substring(0, number.Length - 1)).ToString();
                var key = number[number.Length - 1].ToString();
                valid = checkNumber.Equals(key);
            }

            return valid;
        }

        /// <summary>
        /// Calculate the check number from a basis number using modulus 10 algorithm
        /// </summary>
        /// <param name="baseNumber">Base number</param>
        /// <returns>the moduls 10 check number based on baseNumbre</returns>
        public static int Modulus10CalculCheckNumber(string baseNumber)
        {
            // Appending 0 puts the base digits in the positions they will have once the check
            // digit is added. For example, "7992739871" plus "0" sums to 67, giving check digit 3.
            var modSum = ModulusSum(baseNumber + "0");
            var checkNum = 10 - modSum % 10;
            // A sum already divisible by 10 gives 10, which maps to 0.
            checkNum = checkNum == 10 ? 0 : checkNum;
            return checkNum;
        }

        private static int ModulusSum(string text)
        {  
            // Offsets are counted from the right. Even offsets add the digit as is, and odd
            // offsets add double the digit, minus 9 when above 9 (7 becomes 14, then 5).
            return text.Where((c, i) => (text.Length - 1 - i) % 2 == 0)
                        .Select(c => int.Parse(c.ToString()))
                        .Sum()
                    + text.Where((c, i) => (text.Length - 1 - i) % 2 != 0)
                        .Select(c =>
                                {
                                    var result = int.Parse(c.ToString()) * 2;
                                    result = result > 9 ? result - 9 : result;
                                    return result;
                                })
                        .Sum();
        }
    }
}
