/*
 * Holds the fixed reference data for electronic fund transfers: institutions keyed by three-digit
 * code with their suggested treatment center, the treatment centers, a short string per
 * institution, and the usable transmission types. Each list is built lazily on first access and
 * then shared by every caller. The institution list decides which transmission types an
 * institution may use: codes outside it, or the default other code, get only paper transfer.
 */
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext.Metrics;

namespace WELMEVEX.CompanyInfo.Common.Shared.EFT
{
	public static class EFTUtil {
		/// <summary>
		/// Default codes for an institution not in the list; the last two characters of the center
		/// code, ZZ, are what TreatementCenter looks up for its display name.
		/// </summary>
		public const string DefaultOtherTreatementCenter = "000ZZ";
		public const string DefaultOtherInstitution = "000";

		/// <summary>
		/// Every transmission type except the one whose working value is 000_NONE, so callers never
		/// get it as a choice.
		/// </summary>
		private static readonly IEnumerable<Core.Poco.SysEnumPair> TransmissionTypes = EFTTransmissionType.Items.Where(e => e.WorkingValue != "000_NONE");

		/// <summary>
		/// Built on the first read of Institutions and reused afterwards; the same list instance is
		/// returned each time, so a change made by one caller is seen by all.
		/// </summary>
		private static List<Institution> defaultInstitutions;
		public static List<Institution> Institutions {
			get {
				// Each suggested treatment center code here also appears in TreatementCenters, and
				// three institutions share 81510.
				return defaultInstitutions ??
					   (defaultInstitutions = new List<Institution>
					   {
					       new Institution(DefaultOtherInstitution, DefaultOtherTreatementCenter, "Autre", "Other", "", ""),
					       new Institution("001", "00110", "Banque de Montréal", "Bank of Montreal", "https://www21.bmo.com/fr/", "https://www21.bmo.com/en/"),
					       new Institution("002", "00210", "Banque Scotia", "Scotia Bank", @"C:\Scotia\Stalk\", @"C:\Scotia\Stalk\"),
					       new Institution("003", "00310", "Banque Royale", "Royal Bank", "https://webft.rbc.com/?lang=fr", "https://webft.rbc.com/?lang=en"),
					       new Institution("004", "00420", "Banque Toronto-Dominion", "Toronto-Dominion Bank", "https://businessbanking.tdcommercialbanking.com/WBB/LoginDisplay?lang=French", "https://businessbanking.tdcommercialbanking.com/WBB/LoginDisplay?lang=English"),
					       new Institution("006", "00610", "Banque Nationale", "National Bank", "https://web.tfc.bnc.ca", "https://web.tfc.bnc.ca"),
					       new Institution("010", "01010", "Banque CIBC", "CIBC Bank", "https://gtd.cibc.com", "https://gtd.cibc.com"),
					       new Institution("016", "01600", "Banque HSBC", "HSBC Bank", "https://www.hsbc.ca/1/2/PIB_HUB_IDV_HIDDEN/PIB_HUBIDVPRECUSTOMERMIGRATIONCMB_HIDDEN?IWLang=fr&IWCountry=CA&changelanguage.country=CA&changelanguage.language=fr", "https://www.hsbc.ca/1/2/PIB_HUB_IDV_HIDDEN/PIB_HUBIDVPRECUSTOMERMIGRATIONCMB_HIDDEN?IWLang=en&IWCountry=US&changelanguage.country=US&changelanguage.language=en"),
					       new Institution("039", "03910", "Banque Laurentienne", "Laurentian Bank", "https://tef.banquelaurentienne.ca/distauth/UI/Login?realm=blc-realm&goto=&locale=fr_CA", "https://tef.banquelaurentienne.ca/distauth/UI/Login?realm=blc-realm&goto=&locale=en_CA"),
					       new Institution("815", "81510", "Caisses populaires Desjardins", "Caisses populaires Desjardins", "https://drd.desjardins.com/fr", "https://drd.desjardins.com/en"),
					       new Institution("829", "81510", "Caisses populaires ontariennes", "Caisses populaires ontariennes", "https://drd.desjardins.com/fr", "https://drd.desjardins.com/en"),
					       new Institution("865", "81510", "Caisses populaires acadiennes", "Caisses populaires acadiennes", "https://services.acadie.com/drd/index.cfm", "https://services.acadie.com/drd/e_index.cfm")
					   });
			}
		}

		private static List<TreatementCenter> defaultTreatementCenters;
		public static List<TreatementCenter> TreatementCenters {
			get {
				// Every code ends in ZZ, 00, 10, 20 or 90, the suffixes TreatementCenter can
				// display; a code with any other suffix would make its display name throw.
				return defaultTreatementCenters ??
					   (defaultTreatementCenters = new List<TreatementCenter>
					   {
						   new TreatementCenter(DefaultOtherTreatementCenter),
						   new TreatementCenter("00100"),
						   new TreatementCenter("00110"),
						   new TreatementCenter("00120"),
						   new TreatementCenter("00190"),
						   new TreatementCenter("00200"),
						   new TreatementCenter("00210"),
						   new TreatementCenter("00220"),
						   new TreatementCenter("00290"),
						   new TreatementCenter("00300"),
						   new TreatementCenter("00310"),
						   new TreatementCenter("00320"),
						   new TreatementCenter("00390"),
						   new TreatementCenter("00420"),
						   new TreatementCenter("00610"),
						   new TreatementCenter("01000"),
						   new TreatementCenter("01010"),
						   new TreatementCenter("01020"),
						   new TreatementCenter("01090"),
						   new TreatementCenter("01600"),
						   new TreatementCenter("03910"),
						   new TreatementCenter("81510")
					   });
			}
		}

		/// <summary>
		/// One short string per institution code, with an entry for every code in Institutions,
		/// including the default other code.
		/// </summary>
		private static Dictionary<string, string> defaultBankStrings;
		public static Dictionary<string, string> BankStrings {
			get {
				return defaultBankStrings ??
					   (defaultBankStrings = new Dictionary<string, string> {
						   {DefaultOtherInstitution, "Autre"},
						   {"001", "Mont"},
						   {"002", "BNE"},
						   {"003", "Royale"},
						   {"004", "TD"},
						   {"006", "Nat"},
						   {"010", "CIBC"},
						   {"016", "Kong"},
						   {"039", "Laurent"},
						   {"815", "Caisse"},
						   {"829", "Ontario"},
						   {"865", "Acadie"}
					   });
			}
		}

		/// <summary>
		/// For example, 999 is not a listed institution, so only the 010_PAPER type is returned,
		/// while 001 gets every type except 000_NONE.
		/// </summary>
		public static IEnumerable<Core.Poco.SysEnumPair> GetTransmissionTypesByInstitution(string InstitutionCode) {
			// Special case, any institution that will only support paper transfer
			return IsInstitutionSupportingPaperTranferOnly(InstitutionCode)
					? TransmissionTypes.Where(c => c.WorkingValue == "010_PAPER")
					: TransmissionTypes;
		}

		/// <summary>
		/// Also true for null or any code not found in Institutions, since the Any check then
		/// fails.
		/// </summary>
		public static bool IsInstitutionSupportingPaperTranferOnly(string institutionNumber) {
			// Other or Unsupported Institution should accepte the piece of paper type of transfer by default
			return institutionNumber == DefaultOtherInstitution || !Institutions.Any(c => c.Code == institutionNumber);
		}

		/// <summary>
		/// Same rule as paper-only: an institution counts as lacking internet transfer exactly when
		/// it is limited to paper.
		/// </summary>
		public static bool IsInstitutionNotSupportingInternetTranfer(string institutionNumber) {
			return IsInstitutionSupportingPaperTranferOnly(institutionNumber);
		}
	}
}
