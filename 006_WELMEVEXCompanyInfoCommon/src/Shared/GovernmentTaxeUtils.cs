/*
 * Checks Quebec and Canadian business identifiers for format and check digit. Each public
 * Validate*Number method treats null or empty input as valid. Otherwise it checks the length and
 * regex format, then recomputes the check digit with one of three private algorithms and compares
 * it with the digit stored in the number. QST file numbers get only the format check.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public class GovernmentTaxeUtils
    {

        #region Utilité
        /// <summary>
        /// Computes a mod-10 check digit. Digits at even indices up to Longeur are doubled, and a
        /// doubled value over 9 becomes (x % 10) + 1, so 7 gives 14, then 5. The result is 10 minus
        /// the digit sum mod 10, with 10 mapped to 0.
        /// </summary>
        private static Boolean StringValidationMrqJ90(string validCheckString, int Longeur, out int valueFinal)
        {
            Boolean isValid;
            int count = 0;
            List<int> validCheckArray;
            int FinalResult = 0;

            validCheckArray = StrToIntArray(validCheckString);
            for (count = 0; count <= Longeur; count += 2)
            {
                validCheckArray[count] = validCheckArray[count] * 2;
                if (validCheckArray[count] > 9)
                    validCheckArray[count] = (validCheckArray[count] % 10) + 1;
            }
            FinalResult = validCheckArray.Sum();
            // For example, a sum of 26 gives 10 − 6 = 4.
            FinalResult = 10 - (FinalResult % 10);
            if (FinalResult == 10)
                FinalResult = 0;
            isValid = ((FinalResult >= 0) && (FinalResult <= 9));

            valueFinal = FinalResult;

            return isValid;

        }
        /// <summary>
        /// Same mod-10 rule, except that the string must be exactly Longeur long and the digits
        /// doubled are at odd indices 1, 3, 5 and so on. On a length mismatch the list stays empty,
        /// so the sum is 0 and the method returns false.
        /// </summary>
        private static Boolean StringValidationMrqJ90New(string validCheckString, int Longeur, out int valueFinal)
        {
            Boolean isValid = false;
            int count = 1;
            List<int> validCheckArray = new List<int>();
            int FinalResult = 0;

            if (validCheckString.Length == Longeur)
            {
                validCheckArray = StrToIntArray(validCheckString);
                isValid = true;
            }

            while (isValid && (count <= Longeur))
            {
                validCheckArray[count] = validCheckArray[count] * 2;
                if (validCheckArray[count] > 9)
                    validCheckArray[count] = (validCheckArray[count] % 10) + 1;
                count += 2;
            }
            FinalResult = validCheckArray.Sum();
            FinalResult = 10 - (FinalResult % 10);
            if (FinalResult == 10)
                FinalResult = 0;
            valueFinal = FinalResult;

            return isValid && ((FinalResult >= 0) && (FinalResult <= 9));


        }
        /// <summary>
        /// Mod-11 check digit. Working from the rightmost digit, weights 2 to 7 repeat. A remainder
        /// of 0 gives 1, a remainder of 1 gives 0, and any other remainder r gives 11 − r.
        /// Non-numeric input fails int.TryParse and returns false with valueFinal 0.
        /// </summary>
        private static Boolean StringValidationLuhnK0(string checkString, out int valueFinal)
        {
            valueFinal = 0;
            int len = checkString.Length - 1;
            bool Isvalid = false;
            int intNo, Val;
            int intTmp = 0;
            int weight = 2;

            Isvalid = int.TryParse(checkString, out Val);

            if (Isvalid)
            {
                for (int i = len; i >= 0; i--)
                {
                    intNo = checkString[i] - '0';
                    intTmp = intTmp + (intNo * weight);
                    weight++;
                    if (weight > 7)
                        weight = 2;

                    int remainValue;

                    // The digit is recomputed on every pass, so only the value from the last,
                    // leftmost digit survives. For "123456789" the weighted sum is 174, and 174 %
                    // 11 = 9 gives 2.
                    remainValue = intTmp % 11;
                    switch (remainValue)
                    {
                        case 0:
                            valueFinal = 1;
                            break;

                        case 1:
                            valueFinal = 0;
                            break;

                        default:
                            valueFinal = 11 - remainValue;
                            break;
                    }
                }
            }
            return Isvalid;
        }
        #endregion

        #region Validation des formats

        public static bool ValidateMRQAccountFormat(string stringToValid)
        {
            Regex testRegex = new Regex(@"^\d{10}$");
            return testRegex.IsMatch(stringToValid);
        }

        public static bool ValidateNEQNumberFormat(string stringToValid)
        {
            Regex testRegex = new Regex(@"^\d{10}$");
            return testRegex.IsMatch(stringToValid);
        }


        public static bool ValidateTPSNumberFormat(string stringToValid)
        {
            bool Resul = false;
            // Expects 9 digits, then the literal "RT", then 4 digits, for example
            // "123456782RT0001".
            Regex testRegex = new Regex("^\\d{9}[R]{1}[T]{1}\\d{4}$");
            if (testRegex.IsMatch(stringToValid))
            {
                Resul = true;
            }
            return Resul;

        }
        public static bool ValidateQSTFileNumberFormat(string stringToValid)
        {
            // Accepts only "TQ" followed by exactly 4 digits.
            Regex testRegex = new Regex("^T{1}Q{1}\\d{4}$");
            return testRegex.IsMatch(stringToValid);

        }

        #endregion

        #region Validation de numeros d'autorisations

        /// <summary>
        /// A 10-digit account is valid when the mod-11 digit of its first nine digits equals the
        /// last digit. For example, "1234567892" passes.
        /// </summary>
        public static bool ValidateMRQNumber(string mrqAccount)
        {
            bool validNumber = false;
            string nb = mrqAccount;
            if (string.IsNullOrEmpty(mrqAccount))
            {
                validNumber = true;
            }
            else if (nb.Length == 10)
            {
                int Outpt = 0;
                if (ValidateMRQAccountFormat(nb))
                {
                    if (StringValidationLuhnK0(nb.Remove(nb.Length - 1), out Outpt))
                    {
                        if (Outpt.ToString() == nb[nb.Length - 1].ToString())
                        {
                            validNumber = true;
                        }
                    }
                }
            }
            return validNumber;
        }

        public static bool ValidateNEQNumber(string neqNumber)
        {
            int Outpt = 0;
            bool validNumber = false;
            string nb = neqNumber;

            if (string.IsNullOrEmpty(neqNumber))
            {
                validNumber = true;
            }
            else if (nb.Length == 10)
            {
                if (ValidateNEQNumberFormat(nb))
                {
                    // Takes the seven digits at positions 2–8, skipping the two-digit prefix and
                    // the final check digit.
                    string Neq = nb.Substring(2, 7);

                    // Longeur 6 doubles indices 0, 2, 4 and 6. For "1234567" the sum is 26, so the
                    // check digit is 4.
                    if (StringValidationMrqJ90(Neq, Neq.Length - 1, out Outpt))
                    {
                        if (Outpt.ToString() == nb[nb.Length - 1].ToString())
                        {

                            // The check digit alone is not enough; the number must also start with
                            // 11, 22, 33 or 88. For example, "1112345674" passes.
                            if (nb.StartsWith("11") || nb.StartsWith("22") || nb.StartsWith("33") || nb.StartsWith("88"))
                            {
                                validNumber = true;
                            }


                        }
                    }
                }
            }

            return validNumber;
        }

        /// <summary>
        /// Performs no checksum; a non-empty value only has to match the TQ format.
        /// </summary>
        public static bool ValidateQSTFileNumber(string qstFileNumber)
        {
            bool validNumber = false;
            if (!string.IsNullOrEmpty(qstFileNumber))
            {
                if (ValidateQSTFileNumberFormat(qstFileNumber))
                {
                    validNumber = true;
                }

            }
            else
            {
                validNumber = true;
            }

            return validNumber;
        }

        public static bool ValidateTPSNumber(string gstCRAAccount)
        {
            bool validNumber = false;
            int outpt = 0;
            if (string.IsNullOrEmpty(gstCRAAccount))
            {
                validNumber = true;
            }
            else if (gstCRAAccount.Length == 15)
            {
                // Uppercasing lets lowercase "rt" pass the format regex.
                string cra = gstCRAAccount.ToUpper();
                if (ValidateTPSNumberFormat(cra))
                {
                    // The first eight digits feed the odd-index doubling and are checked against
                    // the ninth digit at index 8. For "12345678" the sum is 38, giving 2.
                    string Gst = cra.Substring(0, 8);

                    if (StringValidationMrqJ90New(Gst, Gst.Length, out outpt))
                    {
                        if (outpt.ToString() == cra[Gst.Length].ToString())
                        {
                            validNumber = true;
                        }

                    }
                }
            }
            return validNumber;
        }

        #endregion

        #region Methodes utilitaires

        /// <summary>
        /// Converts each character to its code minus '0', so digits map to 0–9 and any other
        /// character gives an out-of-range value.
        /// </summary>
        public static List<int> StrToIntArray(string str)
        {
            return str.Select(c => c - '0').ToList();

        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes.
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            return new UTF8Encoding().GetBytes(str);
        }
        #endregion


    }
}
