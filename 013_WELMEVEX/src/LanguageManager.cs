/*
 * Tracks two parallel language sets: a fixed pair of interface cultures (FR-CA, EN-CA) and a list
 * of data cultures. Each data culture carries one localized name per interface culture, so names
 * are read by indexing with the current interface culture's position. The static constructor seeds
 * the interface descriptions and the default FR-CA/EN-CA data cultures, then registers server
 * settings in the container so the lazy getters can read the default languages. The current
 * interface and data languages are resolved on first read from the user's claims, fall back to
 * those server defaults, and are applied to the thread's UI culture or culture. Data cultures are
 * replaced through AddLanguage or appended from a fixed table through AddSupportedLanguage, and
 * LastLanguageIndex stays at the count minus one for range checks.
 */
using WELMEVEX.Core.QuaneNex.Provider;
using WELMEVEX.Core.QuaneNex.Provider.Server;
using WELMEVEX.Core.Poco;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;
using WELMEVEX.Security;
using Unity;
using Unity.Lifetime;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System;
using WELMEVEX.Properties;

namespace WELMEVEX
{
    public static class LanguageManager
    {
        /// <summary>
        /// Static field initializers, including the supported-language table, run before this body,
        /// so the lookups here find their entries. InitServerSetting runs last and swallows every
        /// exception, so construction completes even when settings cannot be loaded.
        /// </summary>
        static LanguageManager()
        {
            // Row order must match uICultureNames (FR-CA first, EN-CA second). Each row holds the
            // French-resource name then the English-resource name, so column 0 serves the FR-CA
            // interface and column 1 serves EN-CA.
            uICultureDescriptionsList.Add(new List<string>() { isoCodeLocalizedNames[FrenchUICode].Item1, isoCodeLocalizedNames[FrenchUICode].Item2 });
            uICultureDescriptionsList.Add(new List<string>() { isoCodeLocalizedNames[EnglishUICode].Item1, isoCodeLocalizedNames[EnglishUICode].Item2 });
            ResetDataCultures();
            InitServerSetting();
        }

        #region UserInterface Languages

        public const string FrenchUICode = "FR-CA";
        public const string EnglishUICode = "EN-CA";

        #region new languages
        /// <summary>
        /// The codes in this group are only keys of the supported-language table; none of them is
        /// an interface culture.
        /// </summary>
        public const string SpanishUICode = "ES-ES";
        public const string GermanUICode = "DE-DE";
        public const string FinnishUICode = "FI-FI";
        public const string HungarianUICode = "HU-HU";
        public const string ItalianUICode = "IT-IT";
        public const string NorwegianUICode = "NB-NO";
        public const string PortugueseUICode = "PT-BR";
        public const string SwedishUICode = "SV-SE";
        public const string DanishUICode = "DA-DK";
        public const string DutchUICode = "NL-NL";
        #endregion

        /// <summary>
        /// Only these two codes are interface cultures, and every per-language name list needs at
        /// least this many entries, as checked in AddLanguage and AddSupportedLanguage.
        /// </summary>
        private static List<string> uICultureNames = new List<string> { FrenchUICode, EnglishUICode };
        public static IEnumerable<string> UICultureNames
        {
            get
            {
                // Yielding one by one hands out a read-only view rather than the list itself.
                foreach (var name in uICultureNames)
                    yield return name;
            }
        }

        private static List<List<string>> uICultureDescriptionsList = new List<List<string>>();

        private static string currentUICultureName;
        public static string CurrentUICultureName
        {
            get
            {
                // On first read the "WELMEVEX/L" claim wins over the server DefaultLanguage. The
                // value is stored as read, so it may differ in case or region from the interface
                // codes; only the setter maps through ValidateUICultureName.
                if (string.IsNullOrEmpty(currentUICultureName))
                {
                    var defaultLanguage = ((ServerSettings)ContainerFactory.Resolve(typeof(ServerSettings), "DefaultServerSettings")).DefaultLanguage;
                    currentUICultureName = UserContext.CurrentPrincipal.Identity.GetClaim("WELMEVEX/L") ?? defaultLanguage;
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(currentUICultureName);
                }

                return currentUICultureName;
            }
            set
            {
                // The lock covers only the stored name; the thread UI culture is then set from the
                // validated value, so "en-us" becomes EN-CA.
                lock(_lock)
                    currentUICultureName = ValidateUICultureName(value);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(currentUICultureName);
            }
        }

        private static string selectedUICultureName;
        public static string SelectedUICultureName
        {
            get
            {
                return selectedUICultureName;
            }
            set
            {
                // Validation maps any input onto an interface code, so once set this is FR-CA or
                // EN-CA; until then it stays null.
                lock (_lock)
                    selectedUICultureName = ValidateUICultureName(value);
            }
        }

        /// <summary>
        /// Cache of combo entries, where null means rebuild on the next read; ResetDataCultures
        /// clears it.
        /// </summary>
        private static List<SysEnumPair> availableUICultures = null;
        public static IEnumerable<SysEnumPair> ComboUICultures => availableUICultures ?? GenerateComboForAvailableUICultures();

        /// <summary>
        /// Builds one pair per interface culture, with the code as WorkingValue and its name in the
        /// current interface language as DisplayValue. With EN-CA current, CurrentUICultureIndex is
        /// 1, so FR-CA shows the LM_EN_French text. Labels are fixed at build time and do not
        /// follow later changes of CurrentUICultureName until the cache is cleared.
        /// </summary>
        private static IEnumerable<SysEnumPair> GenerateComboForAvailableUICultures()
        {
            availableUICultures = new List<SysEnumPair>();

            for (int i = 0; i < uICultureNames.Count; i++)
            {
                availableUICultures.Add(new SysEnumPair
                {
                    WorkingValue = uICultureNames.ElementAt(i),
                    DisplayValue = uICultureDescriptionsList.ElementAt(i).ElementAt(CurrentUICultureIndex)
                });
            }
            return availableUICultures;
        }

        public static SysEnumPair ComboSelectedUICulture
        {
            get
            {
                // Gives null while SelectedUICultureName is unset, since no pair's code is null.
                return ComboUICultures.Where(x => x.WorkingValue == SelectedUICultureName).FirstOrDefault();
            }
            set
            {
                // The value must not be null; its code goes through the validating setter.
                SelectedUICultureName = value.WorkingValue;
            }
        }

        #endregion

        #region Data languages
        /// <summary>
        /// Restores the default FR-CA/EN-CA data cultures with two names each and sets initial, so
        /// the next AddLanguage call discards these defaults instead of appending. Cached current
        /// indices are not cleared here; their getters fall back to 0 when an index exceeds the new
        /// LastLanguageIndex.
        /// </summary>
        public static void ResetDataCultures()
        {
            availableUICultures = null; 
            dataCultureNames.Clear();
            dataCultureNames.Add(FrenchUICode);
            dataCultureNames.Add(EnglishUICode);

            localizedNamesList.Clear();
            localizedNamesList.Add(new List<string>() { isoCodeLocalizedNames[FrenchUICode].Item1, isoCodeLocalizedNames[FrenchUICode].Item2 });
            localizedNamesList.Add(new List<string>() { isoCodeLocalizedNames[EnglishUICode].Item1, isoCodeLocalizedNames[EnglishUICode].Item2 });

            LastLanguageIndex = 1;

            initial = true;
        }

        /// <summary>
        /// dataCultureNames[i] and localizedNamesList[i] describe the same data language, and every
        /// method that changes them keeps both lists the same length.
        /// </summary>
        private static List<string> dataCultureNames = new List<string>();
        private static List<List<string>> localizedNamesList = new List<List<string>>();

        /// <summary>
        /// Registers a data culture with its names ordered as the interface cultures,
        /// French-interface name first. The first call after ResetDataCultures empties the list and
        /// sets LastLanguageIndex to -1, so this entry gets index 0. That call also clears both
        /// cached current indices so they are recomputed against the new list. For example,
        /// AddLanguage("de-de", "Allemand", "German") on a fresh manager leaves DE-DE as the only
        /// data culture, at index 0.
        /// </summary>
        public static void AddLanguage(string cultureName, params string[] localizedNames)
        {
            if (initial)
            {
                initial = false;
                dataCultureNames.Clear();
                localizedNamesList.Clear();
                LastLanguageIndex = -1;

                currentUILanguageIndex = null;
                CoreIdentification.DataLanguage = null;
            }

            dataCultureNames.Add(cultureName.ToUpper());
            localizedNamesList.Add(localizedNames.ToList());
            LastLanguageIndex++;

            // The names check runs after the append, so when it throws, the new entry has already
            // been added to both lists and counted.
            if (localizedNamesList.Any(list => list.Count < UICultureNames.Count()))
                throw new InvalidOperationException("LanguageManager: There must be as many language names as there are UICultures");
        }

        #endregion

        #region mettre un maximum de 5 language

        /// <summary>
        /// Keys are the uppercase codes above, and lookups use the default case-sensitive comparer,
        /// so "de-de" is not found.
        /// </summary>
        private static readonly Dictionary<string, Tuple<string, string>> isoCodeLocalizedNames = InitializeSupportedLangList();        

        /// <summary>
        /// Appends a data culture from the fixed table and returns its French-resource and
        /// English-resource names as key and value. Unlike AddLanguage, it leaves initial
        /// untouched, so a later first AddLanguage call still clears whatever this method added.
        /// </summary>
        public static KeyValuePair<string, string> AddSupportedLanguage(string isoCode)
        {
            if (!isoCodeLocalizedNames.ContainsKey(isoCode))
            {
                throw new InvalidOperationException("LanguageManager: this UI Culture ISO code is not supported");
            }

            if (dataCultureNames.Contains(isoCode))
            {
                throw new InvalidOperationException("LanguageManager: this Language exist allready");
            }

            // At five data cultures any further call throws; the defaults FR-CA and EN-CA plus
            // three additions reach that limit.
            if (dataCultureNames.Count() == 5)
            {
                throw new InvalidOperationException("LanguageManager: a maximum of 5 languages are supported");
            }

            var tupleCode = isoCodeLocalizedNames[isoCode];

            dataCultureNames.Add(isoCode.ToUpper());
            localizedNamesList.Add(new List<string>() { tupleCode.Item1, tupleCode.Item2 });
            LastLanguageIndex++;

            if (localizedNamesList.Any(list => list.Count < UICultureNames.Count()))
                throw new InvalidOperationException("LanguageManager: There must be as many language names as there are UICultures");

            return new KeyValuePair<string, string>(tupleCode.Item1, tupleCode.Item2);
        }

        #endregion

        #region methode ValidateUICultureName

        /// <summary>
        /// Maps any input onto an interface code. Null or shorter than two characters gives FR-CA,
        /// an exact uppercase match is kept, and otherwise it takes the first code with the same
        /// two-letter prefix, else FR-CA. So "en-us" becomes EN-CA and "de-DE" becomes FR-CA.
        /// </summary>
        private static string ValidateUICultureName(string name)
        {
            if (name == null || name.Length < 2) return uICultureNames.First();

            name = name.ToUpper();
            if (!uICultureNames.Contains(name))
            {
                string startString = name.Substring(0, 2);
                name = uICultureNames.Where(x => x.StartsWith(startString)).FirstOrDefault() ?? uICultureNames.First();
            }

            return name;
        }
        #endregion

        #region propriete CurrentUICultureIndex

        /// <summary>
        /// Position of the current interface culture in uICultureNames, which is also the column
        /// into every name list. The getter may have stored a claim such as "en-US", so an exact
        /// miss falls back to the two-letter prefix and gives 1. A prefix matching neither code
        /// still yields -1.
        /// </summary>
        private static int CurrentUICultureIndex
        {
            get
            {
                var index = (uICultureNames.IndexOf(CurrentUICultureName));
                // in case uICultureNames only contains a language not supported by data language names list
                if (index == -1)
                    index = uICultureNames.Select(x => x.Substring(0, 2)).ToList().IndexOf(CurrentUICultureName.Substring(0, 2).ToUpper());
                return index;
            }
        }

        #endregion


        #region Methode Internal

        // Methode qui permet d'initialisé le dictionaire qui contient tout les les langages supportée, avec nom Français et Anglais, afin de permettre a user_admin d'en ajouter au besoin
        private static Dictionary<string, Tuple<string, string>> InitializeSupportedLangList()
        {
            // Item1 comes from LM_FR_* resources and fills column 0 (FR-CA interface); Item2 comes
            // from LM_EN_* and fills column 1 (EN-CA).
            return new Dictionary<string, Tuple<string, string>>()
            {
                { FrenchUICode , new Tuple<string, string>(Resources.LM_FR_French, Resources.LM_EN_French) },
                { EnglishUICode , new Tuple<string, string>(Resources.LM_FR_English, Resources.LM_EN_English) },
                { SpanishUICode , new Tuple<string, string>(Resources.LM_FR_Spanish, Resources.LM_EN_Spanish) },
                { GermanUICode , new Tuple<string, string>(Resources.LM_FR_German, Resources.LM_EN_German) },
                { FinnishUICode , new Tuple<string, string>(Resources.LM_FR_Finnish, Resources.LM_EN_Finnish) },
                { HungarianUICode , new Tuple<string, string>(Resources.LM_FR_Hungarian, Resources.LM_EN_Hungarian) },
                { ItalianUICode , new Tuple<string, string>(Resources.LM_FR_Italian, Resources.LM_EN_Italian) },
                { NorwegianUICode , new Tuple<string, string>(Resources.LM_FR_Norwegian, Resources.LM_EN_Norwegian) },
                { PortugueseUICode , new Tuple<string, string>(Resources.LM_FR_Portuguese, Resources.LM_EN_Portuguese) },
                { SwedishUICode , new Tuple<string, string>(Resources.LM_FR_Swedish, Resources.LM_EN_Swedish) },
                { DanishUICode , new Tuple<string, string>(Resources.LM_FR_Danish, Resources.LM_EN_Danish) },
                { DutchUICode , new Tuple<string, string>(Resources.LM_FR_Dutch, Resources.LM_EN_Dutch) },
            };
        }

        #endregion

        #region SelectedCulture
        private static string selectedDataCultureName;

        /// <summary>
        /// Validated against the interface codes rather than the data cultures, so a value such as
        /// "DE-DE" is stored as FR-CA.
        /// </summary>
        public static string SelectedDataCultureName
        {
            get
            {
                return selectedDataCultureName;
            }
            set
            {
                lock (_lock)
                    selectedDataCultureName = ValidateUICultureName(value);
            }
        }

        public static SysEnumPair ComboSelectedDataCulture
        {
            get
            {
                // Looked up among the interface combo entries, so it is null until
                // SelectedDataCultureName is set.
                return ComboUICultures.Where(x => x.WorkingValue == SelectedDataCultureName).FirstOrDefault();
            }
            set
            {
                SelectedDataCultureName = value.WorkingValue;
            }
        }
        #endregion

        /// <summary>
        /// Backing field for LastLanguageIndex, which equals the data-culture count minus one.
        /// </summary>
        private static int lastLanguageIndex;

        public static IEnumerable<string> DataCultureNames
        {
            get
            {                
                foreach (var name in dataCultureNames)
                    yield return name;
            }
        }

        /// <summary>
        /// Gives each data culture's name in the current interface language, and
        /// CurrentUICultureIndex is re-read for every element.
        /// </summary>
        public static IEnumerable<string> Languages
        {
            get
            {
                foreach (var values in localizedNamesList)
                    yield return values.ElementAt(CurrentUICultureIndex);
            }
        }

        public static string CurrentDataCultureName
        {
            get
            {
                // An index of -1, when the claim or default matches no data culture, gives the
                // first data culture.
                return dataCultureNames[Math.Max(CurrentDataLanguageIndex, 0)];
            }
            set
            {
                // An unknown name leaves the index unchanged, but the thread culture is still set
                // from the value as given, and CultureInfo throws for names it does not recognize.
                int index = GetLanguageIndex(value);
                if (index != -1)
                    CurrentDataLanguageIndex = index;

                Thread.CurrentThread.CurrentCulture = new CultureInfo(value);
                SysEnumBase.ClearString(); //IMPORTANT dans le cas d'affichage de champs enum ex: la table des services pour la page agenda des dossiers etablissement
            }
        }

        /// <summary>
        /// The valid range is 0 to LastLanguageIndex; any other index gives an empty string rather
        /// than throwing.
        /// </summary>
        public static string DataCultureNameAt(int index)
        {
            if (index >= 0 && index <= LastLanguageIndex)
                return DataCultureNames.ElementAt(index);
            return string.Empty;
        }

        /// <summary>
        /// Uses the same range rule as DataCultureNameAt, applied to the localized names.
        /// </summary>
        public static string LanguageAt(int index)
        {
            if (index >= 0 && index <= LastLanguageIndex)
                return Languages.ElementAt(index);
            return string.Empty;
        }

        /// <summary>
        /// Written only inside this class and under the lock; reads take no lock.
        /// </summary>
        public static int LastLanguageIndex
        {
            get { return lastLanguageIndex; }
            private set { lock (_lock) lastLanguageIndex = value; }
        }

        /// <summary>
        /// Clears both cached indices and recomputes them from the current claims and server
        /// defaults, interface index first.
        /// </summary>
        public static void Refresh()
        {
            CoreIdentification.DataLanguage = null;
            currentUILanguageIndex = null;
            InitLanguageIndex();
            InitDataLanguageIndex();
        }

        // Cette methode permet d'initialiser l'index de la langue de donnée aux dernières informations disponibles
        // pour des utilisateurs non om_sec intégré à un service
        // donc elle verifie la langue default au niveau du server, avant de s'interroger sur les claim directement
        public static void InitDataLanguageIndex()
        {
            // initialisation à la langue par default du serveur
            var defaultLanguage = ((ServerSettings)ContainerFactory.Resolve(typeof(ServerSettings), "DefaultServerSettings")).DefaultDataLanguage;

            // ensuite initialisation à la langue par default du service ou de l'utilisateur s'il est intégré à un service
            var dataLanguage = defaultLanguage;
            // Any failure reading the principal or the claim is swallowed, and the server default
            // is kept.
            try
            {
                dataLanguage = UserContext.CurrentPrincipal.Identity.GetClaim("WELMEVEX/DL") ?? defaultLanguage;
            }
            catch { }
            // May store -1 when the language matches no data culture; CurrentDataCultureName
            // clamps that to 0.
            CoreIdentification.DataLanguage= GetLanguageIndex(dataLanguage);
        }

        // Cette methode permet d'initialiser l'index de la langue d'interface aux dernières informations disponibles
        // pour des utilisateurs non om_sec intégré à un service
        // donc elle verifie la langue default au niveau du server, avant de s'interroger sur les claim directement
        public static void InitLanguageIndex()
        {
            // initialisation à la langue par default du serveur
            var defaultLanguage = ((ServerSettings)ContainerFactory.Resolve(typeof(ServerSettings), "DefaultServerSettings")).DefaultLanguage;

            // ensuite initialisation à la langue par default du service ou de l'utilisateur s'il est intégré à un service
            var language = defaultLanguage;
            try
            {
                language = UserContext.CurrentPrincipal.Identity.GetClaim("WELMEVEX/L") ?? defaultLanguage;
            }
            catch { }
            // If GetLanguageIndex returns -1, the first data culture is used.
            currentUILanguageIndex = language != null ? Math.Max(GetLanguageIndex(language), 0) : 0;
            // Sets the thread's formatting culture (CurrentCulture), not its UI culture, to the
            // data culture at the chosen index. For example, a claim of "en-US" with the defaults
            // gives a prefix match at index 1, which is EN-CA.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(dataCultureNames[(int)currentUILanguageIndex]);
            SysEnumBase.ClearString(); //IMPORTANT dans le cas d'affichage de champs enum ex: la table des services pour la page agenda des dossiers etablissement
        }

        /// <summary>
        /// Null means not yet computed; AddLanguage and Refresh reset it to force recomputation.
        /// </summary>
        private static int? currentUILanguageIndex;

        /// <summary>
        /// Initialized lazily. A cached index beyond LastLanguageIndex, left after the list shrank
        /// (3 cached, then ResetDataCultures sets the last index to 1), reads as 0. The setter
        /// silently ignores out-of-range values.
        /// </summary>
        public static int CurrentLanguageIndex
        {
            get
            {
                if (currentUILanguageIndex == null)
                    InitLanguageIndex();
                if (currentUILanguageIndex > LastLanguageIndex)
                    return 0;
                return (int)currentUILanguageIndex;
            }
            set
            {
                if (value >= 0 && value <= LastLanguageIndex)
                {
                    lock (_lock)
                        currentUILanguageIndex = value;
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(dataCultureNames[(int)currentUILanguageIndex]);
                }
            }
        }

        private static bool isLanguageRegistered = false;
        /// <summary>
        /// True while the data cultures are the defaults from ResetDataCultures; AddLanguage clears
        /// it on first use.
        /// </summary>
        private static bool initial = true;

        /// <summary>
        /// Loads server settings once and registers them under "DefaultServerSettings" as a single
        /// instance held by the container, which the lazy getters then resolve. The discarded
        /// CultureInfo constructions throw for unrecognized default language names, which skips
        /// registration. Every exception here is swallowed.
        /// </summary>
        private static void InitServerSetting()
        {
            try
            {
                IsLanguageRegistered = ContainerFactory.Container.IsRegistered(typeof(ServerSettings), "DefaultServerSettings");
                if (!IsLanguageRegistered)
                {
                    ServerSettings serverSetting = ServerSetting.GetServerSetting(null);
                    new CultureInfo(serverSetting.DefaultLanguage);
                    new CultureInfo(serverSetting.DefaultDataLanguage);
                    ContainerFactory.RegisterInstance(typeof(ServerSettings), "DefaultServerSettings", serverSetting, new ContainerControlledLifetimeManager());
                }
            }
            catch (Exception)
            {
            }
        }

        private static bool IsLanguageRegistered
        {
            get
            {
                return isLanguageRegistered;
            }
            set
            {
                // Only a change from false to true takes effect, so once registered the flag stays
                // true.
                if (!isLanguageRegistered)
                    isLanguageRegistered = value;
            }
        }

        /// <summary>
        /// Stored on CoreIdentification.DataLanguage rather than locally. It follows the same lazy
        /// and out-of-range rules as CurrentLanguageIndex, but its setter changes no thread
        /// culture.
        /// </summary>
        public static int CurrentDataLanguageIndex
        {
            get
            {
                if (CoreIdentification.DataLanguage == null)
                    InitDataLanguageIndex();
                if (CoreIdentification.DataLanguage > LastLanguageIndex)
                    return 0;
                return (int)CoreIdentification.DataLanguage;
            }
            set
            {
                if (value >= 0 && value <= LastLanguageIndex)
                {
                    lock (_lock)
                        CoreIdentification.DataLanguage= value;
                }                
            }
        }

        /// <summary>
        /// Finds a data culture by exact uppercase code, then by two-letter prefix, else returns
        /// -1. For example, "fr-FR" misses exactly, then prefix "FR" finds index 0. The name must
        /// be non-null and at least two characters long for Substring, and an empty list is
        /// refilled with the defaults first.
        /// </summary>
        public static int GetLanguageIndex(string cultureName)
        {
            if (dataCultureNames.Count == 0)
                ResetDataCultures();
            int index = (dataCultureNames.IndexOf(cultureName.ToUpper()));
            if (index == -1)
                index = dataCultureNames.Select(x => x.Substring(0, 2)).ToList().IndexOf(cultureName.Substring(0, 2).ToUpper());
            return index;
        }        

        /// <summary>
        /// Returns the live list, so changes made by callers affect combo labels built later.
        /// </summary>
        public static List<List<string>> UICultureDescriptionsList
        {
            get
            {
                return uICultureDescriptionsList;
            }
        }

        /// <summary>
        /// A two-letter code, or one with a hyphen at position 2, is tested by prefix ignoring
        /// case. Anything else must equal "Français" or "French" exactly, so "fr-CA" is true and
        /// "FRA" is false.
        /// </summary>
        public static bool IsFrench(this string cultureName)
        {
            if ((cultureName.IndexOf('-') == 2) || cultureName.Length == 2)
            {
                return cultureName.ToUpper().Substring(0, 2) == "FR";
            }
            return cultureName == "Français" || cultureName == "French";
        }

        /// <summary>
        /// Applies the same rules as IsFrench, using "EN", "Anglais" and "English".
        /// </summary>
        public static bool IsEnglish(this string cultureName)
        {
            if ((cultureName.IndexOf('-') == 2) || cultureName.Length == 2)
            {
                return cultureName.ToUpper().Substring(0, 2) == "EN";
            }
            return cultureName == "Anglais" || cultureName == "English";
        }

        /// <summary>
        /// An English interface gives month-first order, and every other interface culture gives
        /// day-first. Month names come from the thread's CurrentCulture, which InitLanguageIndex
        /// sets to a data culture, so they may be in a different language from the interface.
        /// </summary>
        public static string FormatByCulture(this DateTime date)
        {
            if (IsEnglish(LanguageManager.CurrentUICultureName))
            {
                return date.ToString("MMMM dd, yyyy");
            }
            else
            {
                return date.ToString("dd MMMM yyyy");
            }
        }

        /// <summary>
        /// Serializes writes to the shared names and indices; no getter takes it.
        /// </summary>
        private static readonly object _lock = new object();
    }
}
