namespace WELMEVEX.Galvitix.PocoContext.Properties {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; de l&apos;onglet &apos;Configuration d&apos;une imprimante de lignes de perceptions doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorLinePrinterConfigNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1810996), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Code CPI 10&apos; de l&apos;onglet &apos;Configuration d&apos;une imprimante de lignes de perceptions doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorLinePrinterConfigTenCPICodeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811069), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Code CPI 12&apos; de l&apos;onglet &apos;Configuration d&apos;une imprimante de lignes de perceptions doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorLinePrinterConfigTwelveCPICodeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811148), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Description&apos; doit être comprise entre 0 et 100..
        /// </summary>
        internal static string ErrorLocationDescriptionLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811233), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorLocationNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811298), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Type&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorLockSessionTypeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811353), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Nom d&apos;utilisateur&apos; doit être comprise entre 0 et 255..
        /// </summary>
        internal static string ErrorLockSessionUserNameLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811408), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur maximum du compte doit être au minimum de 15 et ne peut pas dépasser 30..
        /// </summary>
        internal static string ErrorMaxAccountNumberLengthOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811471), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le montant maximum doit être plus grand que le montant minimum..
        /// </summary>
        internal static string ErrorMaximumAmountGreaterThanMinimumAmount {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811546), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Cause adhésion&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorMemberCauseLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811631), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Champ de condition d&apos;adhésion&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorMembershipConditionFieldLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811678), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Opérateur de condition d&apos;adhésion&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorMembershipConditionOperatorLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811751), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Valeur de condition d&apos;adhésion&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorMembershipConditionValueStrLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811830), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Description&apos; doit être comprise entre 0 et 100..
        /// </summary>
        internal static string ErrorMembershipDescriptionLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811909), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorMembershipNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1811978), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Membre&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorMembershipTypeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812037), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Code de compagnie&apos; doit être comprise entre 0 et 3..
        /// </summary>
        internal static string ErrorMiddlewareInfoCompanyCodeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812090), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Plateforme hérité&apos; doit être comprise entre 0 et 7..
        /// </summary>
        internal static string ErrorMiddlewareInfoLegacyPlatformLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812165), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Nom&apos; doit être comprise entre 0 et 255..
        /// </summary>
        internal static string ErrorMiddlewareInfoNameLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812246), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Mot de passe&apos; doit être comprise entre 0 et 40..
        /// </summary>
        internal static string ErrorMiddlewareInfoPasswordLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812309), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Port&apos; doit être comprise entre 0 et 5..
        /// </summary>
        internal static string ErrorMiddlewareInfoPortLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812378), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Serveur&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorMiddlewareInfoServerLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812439), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Utilisateur&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorMiddlewareInfoUserLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812504), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le montant minimum des intérêts doit être au minimum de 0.01 et ne peut pas dépasser 9999999999999.99..
        /// </summary>
        internal static string ErrorMinimumInterestAmountInvalid {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812565), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur numéro prochain ajustement doit être au minimum de 1..
        /// </summary>
        internal static string ErrorNextAdjustmentNumberLowerThanOne {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812632), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur numéro prochain écriture doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorNextEntryNumberOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812707), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur numéro prochain écriture à l&apos;ouverture doit être au minimum de 1..
        /// </summary>
        internal static string ErrorNextOpeningEntryNumberLowerThanOne {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812768), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur numéro prochain écriture en attente doit être comprise entre 1 et 16..
        /// </summary>
        internal static string ErrorNextPendingEntryNumberOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812847), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Titre&apos; de l&apos;onglet &apos;Note&apos; doit être comprise entre 0 et 100..
        /// </summary>
        internal static string ErrorNoteTitleLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812922), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;{0}&apos; ne doit pas être nul..
        /// </summary>
        internal static string ErrorNullOrEmpty {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1812967), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;{0}&apos; doit être numérique..
        /// </summary>
        internal static string ErrorNumber {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813000), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur numéro prochain période doit être comprise entre 1 et 13..
        /// </summary>
        internal static string ErrorNumberOfPeriodOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813023), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;Montant des dépôts requis&apos; doit être compris entre 0 et 9999999999999.99..
        /// </summary>
        internal static string ErrorOrderDepositAmountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813082), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Nom employé&apos; doit être comprise entre 0 et 12..
        /// </summary>
        internal static string ErrorOrderDepositClerkLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813149), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Description hérité&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorOrderDepositLegacyDescriptionLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813208), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; doit être comprise entre 1 et 10..
        /// </summary>
        internal static string ErrorOrderDepositNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813291), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;Nombre de jours pour la date d&apos;expiration des commandes&apos; doit être compris entre 0 et 999..
        /// </summary>
        internal static string ErrorOrderSetupExpirationDaysNumberOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813354), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;{0}&apos; doit être compris entre 0 et 99..
        /// </summary>
        internal static string ErrorPaymentCalendarLineOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813445), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Modalité de paiement&apos; doit être comprise entre 0 et 100..
        /// </summary>
        internal static string ErrorPaymentModeNameLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813514), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Type&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorPaymentModeTypeIdLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813571), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur du paiement doit être comprise entre 0 et 9999999999999.99..
        /// </summary>
        internal static string ErrorPaymentScheduleAmountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813630), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur escompte doit être comprise entre 0 et 9999999999999.99..
        /// </summary>
        internal static string ErrorPaymentScheduleDiscountAmountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813703), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur échéance escomptée doit être comprise entre 0 et 9999999999999.99..
        /// </summary>
        internal static string ErrorPaymentScheduleDiscountedAmountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813792), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur payé doit être comprise entre 0 et 9999999999999.99..
        /// </summary>
        internal static string ErrorPaymentSchedulePaidAmountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813885), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur du paiement quotidien intervalle de jours doit être comprise entre 0 et 15..
        /// </summary>
        internal static string ErrorPaymentTermsParamDailyPaymentIntervalOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1813966), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le pourcentage d&apos;escompte doit être compris entre 0 et 100..
        /// </summary>
        internal static string ErrorPaymentTermsParamDiscountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814071), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur date escompte fin de mois doit être comprise entre -1 et 31..
        /// </summary>
        internal static string ErrorPaymentTermsParamEndOfMonthDateDiscountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814152), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date d&apos;escompte doit être null pour la type de durée de paiement choisi..
        /// </summary>
        internal static string ErrorPaymentTermsParamMustBeNull {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814261), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur payé jusqu&apos;à dernier jour doit être inférieur à la valeur jour du mois suivant..
        /// </summary>
        internal static string ErrorPaymentTermsParamNextMonthDateDiscountGreather {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814326), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur payé jusqu&apos;à dernier jour doit être comprise entre -2 et 31..
        /// </summary>
        internal static string ErrorPaymentTermsParamNextMonthDateDiscountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814429), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur jour du mois suivant doit être comprise entre 0 et 31..
        /// </summary>
        internal static string ErrorPaymentTermsParamNextMonthDateDueOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814536), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur jours suivant le jour de facturation doit être inférieure à la valeur nombre de jours d&apos;escompte..
        /// </summary>
        internal static string ErrorPaymentTermsParamNumberOfDaysDiscountGreather {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814633), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de jours doit être compris entre 0 et 99..
        /// </summary>
        internal static string ErrorPaymentTermsParamNumberOfDaysDiscountOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814734), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de jours doit être compris entre 0 et 99..
        /// </summary>
        internal static string ErrorPaymentTermsParamNumberOfDaysDueOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814839), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;Premier paiement de l&apos;option de période&apos; doit être compris entre 0 et 99..
        /// </summary>
        internal static string ErrorPaymentTermsParamPeriodicFirstPaymentInOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1814934), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Fréquence de l&apos;option de période&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorPaymentTermsParamPeriodicFrequencyLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815043), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;Fréquence de l&apos;option de période&apos; doit être non null..
        /// </summary>
        internal static string ErrorPaymentTermsParamPeriodicFrequencyMustBeNonNull {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815136), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;Nombre de paiement de l&apos;option de période&apos; doit être compris entre 0 et 99..
        /// </summary>
        internal static string ErrorPaymentTermsParamPeriodicNumberOfPaymentsOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815241), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Type de durée de paiement&apos; doit être comprise entre 0 et 1..
        /// </summary>
        internal static string ErrorPaymentTermsParamTypeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815354), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;{0}&apos; doit être compris entre 0.00 et 100.00..
        /// </summary>
        internal static string ErrorPercentOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815421), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Description&apos; de l&apos;onglet &apos;Périodes de retours&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorPeriodDescriptionLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815466), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur fin du cycle doit être non null..
        /// </summary>
        internal static string ErrorPeriodEndDateNonNullable {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815527), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur début du cycle doit être non null..
        /// </summary>
        internal static string ErrorPeriodStartDateNonNullable {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815586), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Détail&apos; doit être comprise entre 0 et 80..
        /// </summary>
        internal static string ErrorPhoneDetailLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815649), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Extension&apos; doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorPhoneExtensionLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815696), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; doit être comprise entre 0 et 30..
        /// </summary>
        internal static string ErrorPhoneNumberLength {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815749), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorPhoneNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815794), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Type&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorPhoneTypeIdLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815843), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;{0}&apos; doit être compris entre 0 et {1}..
        /// </summary>
        internal static string ErrorPositionOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815890), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Donnée supprimée&apos; doit être comprise entre 0 et 3..
        /// </summary>
        internal static string ErrorPOSServiceDeleteLogDataTypeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1815937), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ &apos;Prochain numéro d&apos;enregistrement&apos; doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorPOSServiceDeleteLogNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816016), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Code de langue du client comptant&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorPOSServiceSetupCashCustomerLanguageLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816093), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Adresse IP&apos; doit être comprise entre 0 et 15..
        /// </summary>
        internal static string ErrorPOSServiceSetupIPSProccessorIPLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816188), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Adresse IP&apos; doit être comprise entre 0 et 15..
        /// </summary>
        internal static string ErrorPOSServiceSetupIPSProcessorIPLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816273), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Processeur&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorPOSServiceSetupIPSProcessorLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816356), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Adresse IP&apos; doit être comprise entre 0 et 15..
        /// </summary>
        internal static string ErrorPOSServiceSetupIPSSoftwareIPLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816435), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Logiciel&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorPOSServiceSetupIPSSoftwareLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816516), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Nbr décimal pour pourcentage&apos; doit être comprise entre 0 et 5..
        /// </summary>
        internal static string ErrorPOSServiceSetupPercentDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816593), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Nbr décimal pour quantité&apos; doit être comprise entre 0 et 20..
        /// </summary>
        internal static string ErrorPOSServiceSetupQuantityDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816686), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Préfixe de la portion variable du code article CUP&apos; doit être comprise entre 0 et 5..
        /// </summary>
        internal static string ErrorPOSServiceSetupVariableCUPPrefixesLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816781), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Donnée mise à jour&apos; doit être comprise entre 0 et 3..
        /// </summary>
        internal static string ErrorPOSServiceUpdateLogDataTypeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816874), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro de l&apos;imprimante de facture&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorPOSSetupPrinterInvoiceLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1816953), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro de l&apos;imprimante de paiement direct&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorPOSSetupPrinterSaleSlipLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817022), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Description&apos; de l&apos;onglet &apos;Poste de travail POS&apos; doit être comprise entre 0 et 100..
        /// </summary>
        internal static string ErrorPOSWorkstationDescriptionLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817093), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;SID Machine&apos; doit être comprise entre 0 et 40..
        /// </summary>
        internal static string ErrorPOSWorkstationMachineSIDLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817170), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Nom&apos; de l&apos;onglet &apos;Poste de travail POS&apos; doit être comprise entre 0 et 50..
        /// </summary>
        internal static string ErrorPOSWorkstationNameLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817243), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; de l&apos;onglet &apos;Poste de travail POS&apos; doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorPOSWorkstationNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817306), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le ratio doit être compris entre 0.999999 et 99999..
        /// </summary>
        internal static string ErrorPriceListDefinitionRatioOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817373), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Description&apos; de l&apos;onglet &apos;Listes de prix&apos; doit être comprise entre 0 et 30..
        /// </summary>
        internal static string ErrorPriceListDescriptionLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817452), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; de l&apos;onglet &apos;Listes de prix&apos; doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorPriceListNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817519), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ facteur matrice/structure doit être compris entre 0.001 et 999999.99..
        /// </summary>
        internal static string ErrorPriceRuleFactorOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817576), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Description&apos; de l&apos;onglet &apos;Règles des listes de prix&apos; doit être comprise entre 0 et 100..
        /// </summary>
        internal static string ErrorPriceRuleListDescriptionLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817637), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Numéro&apos; de l&apos;onglet &apos;Règles des listes de prix&apos; doit être comprise entre 0 et 10..
        /// </summary>
        internal static string ErrorPriceRuleListNumberLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817712), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Type&apos; de l&apos;onglet &apos;Règles des listes de prix&apos; doit être comprise entre 0 et 12..
        /// </summary>
        internal static string ErrorPriceRuleListTypeLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817777), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Prix utilisé&apos; de l&apos;onglet &apos;Règles des listes de prix&apos; doit être comprise entre 0 et 30..
        /// </summary>
        internal static string ErrorPriceRulePriceUsedLength_ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817836), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du champ &apos;Description&apos; de l&apos;onglet &apos;Listes de tarification&apos; doit être comprise entre 0 et 30..
        /// </summary>
        internal static string ErrorPricingListDescriptionLength__ {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817897), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ facteur doit être compris entre 0.001 et 999999.99..
        /// </summary>
        internal static string ErrorPricingListItemFactorOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1817968), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ quantité minimale pour facturation doit être compris entre 0.0001 et 999999999999.9999..
        /// </summary>
        internal static string ErrorPricingListItemMinimumQuantityOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1818041), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le niveau de prix doit être compris entre 1 et 100..
        /// </summary>
        internal static string ErrorPricingListItemPriceLevelOutOfRange {
            get {
                return ResourceManager.GetString(EncodedStrings.Decode(1818132), resourceCulture);
            }
        }
    }
}
