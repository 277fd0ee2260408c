/*
 * Converts a decimal amount into uppercase words followed by its cents as a fraction of 100, all
 * prefixed by a row of asterisks. NombreLettre picks the path. Amounts from one trillion up get
 * numeric formatting. English wording goes through T_M_NumberToString, which recurses over
 * three-digit groups and adds scale words. French wording goes through DecodeWholeNumber, which
 * builds the text from the right: each Decode step takes the string made so far and returns a
 * longer one, then SommeMX puts millions and billions in front. The only shared state is the word
 * tables and separator strings, which no method changes.
 */
using System;
using System.Linq;

namespace WELMEVEX.Accounting.Common.Helper
{
	/// <summary>
	/// Classe utilitaire permettant de convertir un nombre en lettre
	/// </summary>
	public static class AmountToLetterHelper
	{
		#region Constantes

		/// <summary>
		/// Appended straight after a digit word, so "TWO" + HUNDRED gives "TWO HUNDRED".
		/// </summary>
		const string HUNDRED = " HUNDRED";


		/// <summary>
		/// Scale word for each three-digit group, indexed by recursion depth in T_M_NumberToString;
		/// index 0 is the lowest group and adds no word.
		/// </summary>
		private static readonly string[] M_LargeNumberUnits = new string[]{
			"",
			"THOUSAND",
			"MILLION",
			"BILLION",
			"TRILLION",
			"QUADRILLION",
			"QUINTILLION",
			"SEXTILLION"
		};

		private static readonly string[] m_Units = new string[] {
			"", "ONE","TWO","THREE","FOUR","FIVE","SIX","SEVEN","EIGHT","NINE"
		};
		/// <summary>
		/// Indexed by the units digit when the tens digit is 1, so 15 reads m_M_TensArr[5],
		/// "FIFTEEN".
		/// </summary>
		private static readonly string[] m_M_TensArr = new string[] {
			"TEN", "ELEVEN", "TWELVE", "THIRTEEN", "FOURTEEN", "FIFTEEN","SIXTEEN", "SEVENTEEN","EIGHTEEN",
			"NINETEEN"
		};

		private static readonly string[] m_M_TensMultiple = new string[] {
			"", "", "TWENTY", "THIRTY", "FORTY", "FIFTY", "SIXTY", "SEVENTY", "EIGHTY", "NINETY"
		};

		private static readonly string[] m_M_DigitFr = new string[] { string.Empty, "UN", "DEUX", "TROIS", "QUATRE", "CINQ", "SIX", "SEPT", "HUIT", "NEUF" };
		/// <summary>
		/// Indexed by the units digit plus one, so 10 reads index 1 "DIX" and 16 reads index 7
		/// "SEIZE".
		/// </summary>
		private static readonly string[] m_M_TensArrFr = new string[] { string.Empty, "DIX", "ONZE", "DOUZE", "TREIZE", "QUATORZE", "QUINZE", "SEIZE", "DIX", "DIX", "DIX" };
		/// <summary>
		/// Indexed by a tens digit from 2 to 6; 70 to 99 are built from SOIXANTE and QUATRE-VINGT
		/// instead.
		/// </summary>
		private static readonly string[] m_M_TensMultipleFr = new string[] { string.Empty, "UN", "VINGT", "TRENTE", "QUARANTE", "CINQUANTE", "SOIXANTE" };

		static string Dash = "-";
		static string S = "S";
		static string Blank = " ";
		#endregion

		#region Méthodes internes

		/// <summary>
		/// DecodeNumber reads only the last three integer digits; the call on p_iNumber / 1000 with
		/// the next unit index writes the higher groups, which go in front. It stops when the
		/// integer part reaches zero. For 1234 this level gives "TWO HUNDRED THIRTY-FOUR", the
		/// level on 1.234 gives "ONE THOUSAND", and the level on 0.001234 gives an empty string.
		/// </summary>
		static string T_M_NumberToString(decimal p_iNumber, int p_iUnitIndex)
		{
			string sRet;
			string sPart1 = DecodeNumber(p_iNumber);
			if (sPart1 != string.Empty)
			{
				string sPart2 = T_M_NumberToString(p_iNumber / 1000, p_iUnitIndex + 1);
				if (sPart2 != string.Empty)
				{
					sPart2 = " " + sPart2; //Séparateur entre le chiffre de base et l'unité
				}
				string strUnit = M_LargeNumberUnits[p_iUnitIndex];
				if (M_LargeNumberUnits[p_iUnitIndex] != string.Empty)
				{
					sPart1 = sPart1 + " " + strUnit;
				}
				// The spaces joined here leave leading blanks at the top level, which
				// ConvertNumberToLetterEnglish trims.
				sRet = sPart2 + " " + sPart1;
			}
			else
			{
				// An all-zero group with higher digits left, such as the lowest 000 in 1000000,
				// adds neither words nor a scale word.
				if (Math.Truncate(p_iNumber) != 0)
				{
					sPart1 = T_M_NumberToString(p_iNumber / 1000, p_iUnitIndex + 1);
					if (p_iNumber < 1000)
					{
						string strUnit = M_LargeNumberUnits[p_iUnitIndex];
						if (M_LargeNumberUnits[p_iUnitIndex] != string.Empty)
						{
							sPart1 = sPart1 + " " + strUnit;
						}
					}
				}
				sRet = sPart1;
			}
			return sRet;
		}

		static string DecodeNumber(decimal iPart)
		{
			// Formatting the truncated value with "0" gives its integer digits, and padding to
			// three keeps a hundreds and a tens position, so 5 becomes "005".
			FormattableString hundredNumber = $"{Math.Truncate(iPart):0}";
			string units = hundredNumber.ToString().PadLeft(3, '0');
			var hundred = Convert.ToInt32(units[units.Length - 3].ToString());
			var dizaine = Convert.ToInt32(units[units.Length - 2].ToString());
			var unite = Convert.ToInt32(units[units.Length - 1].ToString());

			string sRet = m_Units[unite];

			// A tens digit of 1 replaces the unit word with a teen word; tens 2 to 9 join with a
			// dash, so 34 gives "THIRTY-FOUR".
			if (dizaine == 1)
			{
				sRet = m_M_TensArr[unite];
			}
			else if (dizaine >= 2 && dizaine <= 9)
			{
				if (sRet != string.Empty)
				{
					sRet = Dash + sRet; //séparateur simple entre la dizaine et l'unité
				}
				sRet = m_M_TensMultiple[dizaine] + sRet;
			}
			if (hundred != 0)
			{
				if (sRet != string.Empty)
				{
					sRet = " " + sRet;
				}
				sRet = m_Units[hundred] + HUNDRED + sRet;
			}

			return sRet;
		}

		/// <summary>
		/// Returns the French word for the last digit. If that digit is 1 and the tens digit is
		/// from 2 to 6, " ET " goes in front so that DecodeDecades can produce "VINGT ET UN".
		/// </summary>
		private static string DecodeUnits(decimal iPart)
		{
			string strRes = string.Empty;
			long lngPart = (long)iPart;
			var strPart = lngPart.ToString();
			var length = strPart.Length;
			var units = length - 1;
			var dizaine = length - 2;
			strRes = m_M_DigitFr[int.Parse(strPart[units].ToString())];
			if (length > 1)
			{
				//Unité 1 précédée d'une dizaine entre 2 et 6 : ajout de "ET"
				if (strPart[units] == '1')
				{
					if (new int[] { 2, 3, 4, 5, 6 }.Contains((int)char.GetNumericValue(strPart, dizaine)))
					{
						strRes = " ET " + strRes;
					}
				}
			}

			return strRes;
		}
		/// <summary>
		/// Décode un nombre compris entre 10 - 99 répresentant un dizaine
		/// </summary>
		/// <param name="iPart"></param>
		/// <param name="inString"></param>
		/// <returns></returns>
		private static string DecodeDecades(decimal iPart, string inString)
		{
			// Turns the units word from DecodeUnits (inString) into the word for the last two
			// digits. The dash is dropped for units 0 and 1, so 30 gives "TRENTE" and 31 gives
			// "TRENTE ET UN".
			var strSeparateur = "-";

			string strRes = string.Empty;
			long lngPart = (long)iPart;
			var strPart = lngPart.ToString();
			var length = strPart.Length;
			var units = length - 1;
			var dizaine = length - 2;

			if (strPart[units] == '0' || strPart[units] == '1')
			{
				strSeparateur = string.Empty;
			}
			switch (strPart[dizaine])
			{
				case '1': //Dizaine est 1, dizaine*10 + unite > 17 et < 20

					if (strPart[units] == '7' || strPart[units] == '8' || strPart[units] == '9')
					{
						strRes = string.Format("{0}{1}", "DIX-", inString);
					}
					else
					{
						strRes = m_M_TensArrFr[(int)char.GetNumericValue(strPart[units]) + 1];
					}
					break;
				// These decades are 60 or 80 plus 10 to 19: 70 gives "SOIXANTE-DIX", 71 gives
				// "SOIXANTE ET ONZE", 75 gives "SOIXANTE-QUINZE" and 98 gives
				// "QUATRE-VINGT-DIX-HUIT".
				case '7':
				case '9':
					if (strPart[dizaine] == '7')
					{
						strRes = "SOIXANTE";
					}
					else
					{
						strRes = "QUATRE-VINGT";
					}

					switch (strPart[units])
					{
						case '0':
							strRes = string.Format("{0}{1}", strRes, "-DIX");
							break;
						case '1':
							if (strPart[dizaine] == '7')
							{
								strRes = string.Format("{0}{1}", strRes, " ET ONZE");
							}
							else
							{
								strRes = string.Format("{0}{1}", strRes, "-ONZE");
							}
							break;
						default:
							if ((strPart[length - 2] == '7' || strPart[dizaine] == '9')
								&& !new int[] { 2, 3, 4, 5, 6 }.Contains((int)char.GetNumericValue(strPart, units)))
							{
								strRes = string.Format("{0}{1}{2}", strRes, "-DIX-", m_M_DigitFr[(int)char.GetNumericValue(strPart[units])]);
							}
							else
							{
								strRes = string.Format("{0}{1}{2}", strRes, Dash, m_M_TensArrFr[(int)char.GetNumericValue(strPart[units]) + 1]);
							}
							break;
					}
					break;
				// 80 on its own takes the plural "QUATRE-VINGTS"; 81 to 89 append the units word,
				// for example "QUATRE-VINGT-CINQ".
				case '8':
					if (string.IsNullOrEmpty(inString))
					{
						strRes = "QUATRE-VINGTS";
					}
					else
					{
						strRes = string.Format("{0}{1}{2}", strRes, "QUATRE-VINGT-", inString);
					}
					break;
				default:
					if (strPart[dizaine] != '0')
					{
						strRes = string.Format("{0}{1}{2}", m_M_TensMultipleFr[(int)char.GetNumericValue(strPart[dizaine])], strSeparateur, inString);
					}
					else
					{
						strRes = inString;
					}
					break;
			}
			return strRes;
		}

		/// <summary>
		/// Puts the hundreds digit in front of the two-digit text. CENT takes an S only when the
		/// digit is above 1 and nothing follows: 200 gives "DEUX CENTS", 100 gives "CENT" and 250
		/// gives "DEUX CENT CINQUANTE".
		/// </summary>
		private static string DecodeCentaine(decimal iPart, string inString)
		{
			string strRes = string.Empty;
			string strRes2 = string.Empty;
			long lngPart = (long)iPart;
			var strPart = lngPart.ToString();
			var length = strPart.Length;
			var len = (int)char.GetNumericValue(strPart, length - 3);

			if (len != 0)
			{
				strRes2 = string.IsNullOrEmpty(inString) && len > 1 ? S : Blank;

				if (len == 1)
				{
					if (string.IsNullOrEmpty(inString))
					{
						strRes2 = string.Empty;
					}
				}
				strRes = len == 1 ? "CENT" + strRes2 + inString : m_M_DigitFr[len] + " CENT" + strRes2 + inString;
			}
			else
			{
				strRes = inString;
			}

			return strRes;
		}
		/// <summary>
		/// Puts "MILLE" in front of the text for the last three digits, then adds the thousands
		/// digit a, using the ten-thousands digit b to choose spacing, UN and ET. 3000 gives "TROIS
		/// MILLE". 1200 gives "MILLE DEUX CENTS", since a lone 1 adds no UN.
		/// </summary>
		private static string DecodeMille(decimal iPart, string inString)
		{
			string strRes = string.Empty;
			long lngPart = (long)iPart;
			var strPart = lngPart.ToString();
			var length = strPart.Length;
			var len = length - 4;
			var len2 = length - 5;
			if (string.IsNullOrEmpty(inString))
			{
				strRes = string.Format("{0}", "MILLE");
			}
			else
			{
				strRes = string.Format("{0} {1}", "MILLE", inString);
			}

			var a = (int)char.GetNumericValue(strPart, len);
			var b = length > 4 ? (int)char.GetNumericValue(strPart, len2) : 0;

			if (length >= 4)
			{
				if ((new int[] { 7, 8, 9 }.Contains(a) || new int[] { 0, 2, 3, 4, 5, 6, 8 }.Contains(b)) || b == 0)
				{
					if (a != 1)
					{
						strRes = m_M_DigitFr[(int)char.GetNumericValue(strPart[len])] + ((b == 0 && a == 0) ? string.Empty : Blank) + strRes;
					}
				}
				if (new int[] { 0, 1, 2, 3, 4, 5, 6 }.Contains(a) && b == 1)
				{
					strRes = Blank + strRes;
				}
				if (length > 4 && a == 1)
				{
					if (new int[] { 0, 2, 3, 4, 5, 6, 8 }.Contains(b))
					{
						strRes = "UN " + strRes;
					}
				}
				//Unité 1 précédée d'une dizaine entre 2 et 6 : ajout de "ET"
				if (a == 1 && new int[] { 2, 3, 4, 5, 6 }.Contains(b))
				{
					strRes = " ET " + strRes;
				}
			}
			return strRes;
		}

		/// <summary>
		/// Applies the DecodeDecades scheme to the tens-of-thousands digit c and the thousands
		/// digit a, wrapping the text from DecodeMille. 21000 gives "VINGT ET UN MILLE" and 25000
		/// gives "VINGT-CINQ MILLE".
		/// </summary>
		private static string DecodeCentaineSurMille(decimal iPart, string inString)
		{
			string strRes = string.Empty, strRes2 = string.Empty;
			long lngPart = (long)iPart;
			var strPart = lngPart.ToString();
			var length = strPart.Length;
			var len = length - 4;
			var len2 = length - 5;
			var a = (int)char.GetNumericValue(strPart, len);
			var c = (int)char.GetNumericValue(strPart, len2);
			if (new int[] { 0, 1 }.Contains(a))
			{
				strRes = string.Empty;
			}
			else
			{
				strRes = Dash;
			}
			//Recupérer le nombre compris entre 2 et 9 et le transformer en Lettre
			switch (c)
			{
				case 1:
					strRes2 = new int[] { 7, 8, 9 }.Contains(a) ? "DIX-" + inString
						: m_M_TensArrFr[a + 1] + inString;
					break;
				case 7:
				case 9:
					var strPrefix = c == 7 ? "SOIXANTE" : "QUATRE-VINGT";
					switch (a)
					{
						case 0:
							strRes2 = strPrefix + "-DIX " + inString;
							break;
						case 1:
							strRes2 = strPrefix + (c == 7 ? " ET ONZE " : "-ONZE ") + inString;
							break;
						default:
							strRes2 = new int[] { 7, 8, 9 }.Contains(a)
								 ? strPrefix + "-DIX-" + inString
								 : strPrefix + Dash + m_M_TensArrFr[a + 1] + Blank + inString;
							break;
					}
					break;
				case 8:
					strRes2 = a == 0 ? "QUATRE-VINGT" + inString
						:
						"QUATRE-VINGT-" + inString;
					break;
				default:
					if (c != 0)
					{
						strRes2 = m_M_TensMultipleFr[c] + strRes + inString;
					}
					else
					{
						strRes2 = inString;
					}
					break;
			}
			return strRes2;
		}

		/// <summary>
		/// Puts "CENT" or "&lt;digit&gt; CENT" in front for the hundred-thousands digit, without a
		/// plural; 300000 gives "TROIS CENT MILLE". A digit of 0 leaves the text unchanged.
		/// </summary>
		private static string DecodeCentaineSurMillion(decimal iPart, string inString)
		{
			string strRes = string.Empty;
			string strPart = iPart.ToString();
			var length = strPart.Length;
			var len = length - 6;
			var hundred = (int)char.GetNumericValue(strPart, len);

			if (hundred == 0)
			{
				strRes = inString;
				return strRes;
			}

			if (hundred == 1)
			{
				strRes = "CENT " + inString;
				return strRes;
			}

			strRes = m_M_DigitFr[hundred] + " CENT " + inString;
			return strRes;
		}
		#endregion

		#region Methodes publiques

		/// <summary>
		/// Words only the last three integer digits. The &gt;= checks skip digit positions the
		/// number lacks, so the later steps never index before the start of the digit string.
		/// </summary>
		private static string NumberToString(decimal p_dNumber)
		{
			string sRet = string.Empty;
			if (p_dNumber > 0)
			{
				sRet = DecodeUnits(p_dNumber);
			}
			if (p_dNumber >= 10)
			{
				sRet = DecodeDecades(p_dNumber, sRet);
			}
			if (p_dNumber >= 100)
			{
				sRet = DecodeCentaine(p_dNumber, sRet);
			}

			return sRet;
		}

		/// <summary>
		/// Puts a millions or billions count in front of the rest. Only the last three digits of
		/// the count are read. A count of 1 takes the singular form. A zero count returns the rest
		/// unchanged. A space joins the two only when the rest is not empty.
		/// </summary>
		private static string SommeMX(decimal p_dValue, string p_szUnite, string p_szPluriel, string p_szConjonction)
		{
			if (p_dValue > 0)
			{
				string letter = NumberToString(p_dValue);
				if (letter != string.Empty)
				{
					string szConjonction = p_szConjonction == "" ? "" : " ";  //ajout tiret
					return (letter == "UN" ? p_szUnite + szConjonction : NumberToString(p_dValue) + p_szPluriel + szConjonction) + p_szConjonction;
				}
			}
			return p_szConjonction;
		}

		/// <summary>
		/// Words the last three digits, then the thousands (reminderNumber is the value modulo one
		/// million), then millions and billions. For example 2001000 gives "DEUX MILLIONS MILLE",
		/// and an empty result such as for 0 becomes "ZERO".
		/// </summary>
		private static string DecodeWholeNumber(decimal p_dValue)
		{
			var truncatedNumber = Math.Truncate(p_dValue);
			var strRet = NumberToString(truncatedNumber);
			var reminderNumber = truncatedNumber - 1000000 * (Math.Truncate(truncatedNumber / 1000000));

			if (reminderNumber >= 1000)
			{
				strRet = DecodeMille(reminderNumber, strRet);
			}
			if (reminderNumber >= 10000)
			{
				strRet = DecodeCentaineSurMille(reminderNumber, strRet);
			}
			if (reminderNumber >= 100000)
			{
				strRet = DecodeCentaineSurMillion(reminderNumber, strRet);
			}

			truncatedNumber = Math.Truncate(truncatedNumber / 1000000);
			strRet = SommeMX(truncatedNumber, "UN MILLION", " MILLIONS", strRet);

			truncatedNumber = Math.Truncate(truncatedNumber / 1000);
			strRet = SommeMX(truncatedNumber, "UN MILLIARD", " MILLIARDS", strRet);

			strRet = string.IsNullOrEmpty(strRet) ? "ZERO" : strRet;
			return strRet;
		}

		/// <summary>
		/// Convertit un nombre en lettre alaglais/
		/// </summary>
		/// <param name="p_dNumber">Le nombre a convertir.</param>
		/// <returns>Sous format texte du nombre.</returns>
		private static string ConvertNumberToLetterEnglish(decimal p_dNumber)
		{
			// Values below this bound return "ZERO" without recursing.
			if (p_dNumber < 0.995m)
			{
				return "ZERO";
			}
			var strRet = T_M_NumberToString(p_dNumber, 0);
			return strRet.TrimStart(' ');
		}

		/// <summary>
		/// Formate un montant en ajoutant asterix comme caractere de remplissage
		/// </summary>
		/// <param name="number">The p_d number.</param>
		/// <returns></returns>
		public static string FormatNumber(decimal number)
		{
			// The n2 format uses the current culture's separators and two decimals.
			return string.Format("************ {0:n2}", number);
		}

		/// <summary>
		/// Converti un nombre d'euros en lettres
		/// </summary>
		/// <param name="number">Le nombre d'euros.</param>
		/// <param name="isEnglish"></param>
		/// <returns></returns>
		public static string NombreLettre(decimal number, bool isEnglish)
		{
			string res = string.Empty;
			if (number >= 1000000000000) // 1 Billion
			{
				res = FormatNumber(number);
			}
			else if (isEnglish)
			{
				res = ConvertNumberToLetterEnglish(number);
			}
			else
			{
				res = DecodeWholeNumber(number);
			}

			var euros = decimal.Truncate(number);
			// Cents are truncated, not rounded: 12.349 gives 34. A single digit is written as
			// "5/100", and zero as "00/100".
			var cents = (long)Math.Truncate((number - euros) * 100);
			var strRes = string.Empty;
			if (cents == 0)
			{
				strRes = "00/100";
			}
			else
			{
				strRes = cents + "/100";
			}

			return "************ " + res + " " + strRes;
		}

		/// <summary>
		/// Uses the French wording.
		/// </summary>
		public static string NombreLettre(decimal number)
		{
			return NombreLettre(number, false);
		}
		#endregion
	}
}
