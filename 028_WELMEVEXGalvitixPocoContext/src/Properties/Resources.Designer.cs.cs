namespace WELMEVEX.Galvitix.PocoContext.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Règlement de transactions.
        /// </summary>
        internal static string poco_ARSettlement {
            get {
                // Each access asks ResourceManager again, so the text follows whatever culture the
                // second argument gives at the time of the call. Nothing is cached in this
                // property.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853160), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ligne de Règlement  de transactions.
        /// </summary>
        internal static string poco_ARSettlementLine {
            get {
                // Same argument pattern as poco_ARSettlement, with a different number. Each
                // property passes its own distinct number, and these numbers rise in the same
                // order as the properties.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853195), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Initialisation.
        /// </summary>
        internal static string poco_ARSetup {
            get {
                // This has the same French text as poco_OrderSetup but passes a different number,
                // so the two labels can change independently.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853238), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte bancaire.
        /// </summary>
        internal static string poco_BankAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853263), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro de compte bancaire.
        /// </summary>
        internal static string poco_BankAccountNumber {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853296), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code / UPC.
        /// </summary>
        internal static string poco_BarCode {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853341), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Grand livre tampon.
        /// </summary>
        internal static string poco_BridgeAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853366), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Préférences de grand livre tampon.
        /// </summary>
        internal static string poco_BridgeAccountSet {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853403), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activité de grand livre tampon.
        /// </summary>
        internal static string poco_BridgeActivity {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853446), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Préférences des activités de grand livre tampon.
        /// </summary>
        internal static string poco_BridgeActivitySet {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853485), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner un transporteur.
        /// </summary>
        internal static string poco_Carrier {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853530), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Encaisse.
        /// </summary>
        internal static string poco_CashOnHandLine {
            get {
                // The property name says "Line", but the French text is only "Encaisse". The
                // displayed label comes from the resource, not from the name.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853555), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caisse enregistreuse.
        /// </summary>
        internal static string poco_CashRegister {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853594), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rapport de la caisse enregistreuse.
        /// </summary>
        internal static string poco_CashRegisterReport {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853629), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Change par devise.
        /// </summary>
        internal static string poco_CashRegisterReportCurrency {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853676), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vente.
        /// </summary>
        internal static string poco_CashRegisterReportSale {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853739), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dépôt.
        /// </summary>
        internal static string poco_CashRegisterReportSaleDeposit {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853794), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Transaction.
        /// </summary>
        internal static string poco_CashTransaction {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853863), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chèque.
        /// </summary>
        internal static string poco_Cheque {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853904), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Format des chèques.
        /// </summary>
        internal static string poco_ChequeFormat {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853927), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Champ compact.
        /// </summary>
        internal static string poco_CompactField {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853962), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contrôle compact.
        /// </summary>
        internal static string poco_CompactInterface {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853997), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compagnie.
        /// </summary>
        internal static string poco_Company {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854040), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Séquence de compagnie.
        /// </summary>
        internal static string poco_CompanySequence {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854065), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options de la compagnie.
        /// </summary>
        internal static string poco_CompanySetting {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854106), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut de la compagnie.
        /// </summary>
        internal static string poco_CompanyStatus {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854145), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contact.
        /// </summary>
        internal static string poco_Contact {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854182), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte de contrôle.
        /// </summary>
        internal static string poco_ControlAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854207), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pays.
        /// </summary>
        internal static string poco_Country {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854246), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crédit.
        /// </summary>
        internal static string poco_CreditLine {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854271), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Devises.
        /// </summary>
        internal static string poco_Currency {
            get {
                // The French text is plural ("Devises") although the property name is singular.
                // Callers get whatever text the resource holds.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854302), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options des devises.
        /// </summary>
        internal static string poco_CurrencySetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854329), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Client.
        /// </summary>
        internal static string poco_Customer {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854366), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remise du client.
        /// </summary>
        internal static string poco_CustomerDiscount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854393), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Groupe de clients.
        /// </summary>
        internal static string poco_CustomerGroup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854436), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Champ personnalisé.
        /// </summary>
        internal static string poco_CustomerPersonalizedField {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854473), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Achat du client.
        /// </summary>
        internal static string poco_CustomerPurchase {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854534), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut du client.
        /// </summary>
        internal static string poco_CustomerStatus {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854577), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options de Canevas.
        /// </summary>
        internal static string poco_CVXSetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854616), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Clôture de caisse.
        /// </summary>
        internal static string poco_DailyReport {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854643), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte de clôture.
        /// </summary>
        internal static string poco_DailyReportAccountingSetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854676), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Détail caisse.
        /// </summary>
        internal static string poco_DailyReportCash {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854739), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Journal de clôture.
        /// </summary>
        internal static string poco_DailyReportEntry {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854780), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Détail des reçus.
        /// </summary>
        internal static string poco_DailyReportReceipt {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854823), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Détail des paiements.
        /// </summary>
        internal static string poco_DailyReportSettlement {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854870), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paramètres de connexion.
        /// </summary>
        internal static string poco_DaXConnectionConfig {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854923), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Registres de synchronisation.
        /// </summary>
        internal static string poco_DaXJobLog {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1854972), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Registre des Éléments.
        /// </summary>
        internal static string poco_DaXJobLogElement {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855001), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tâche de synchronisation JSON.
        /// </summary>
        internal static string poco_DaXJSON {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855044), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fichiers reçus.
        /// </summary>
        internal static string poco_DaXReceivedFile {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855069), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Partenaire nébuleuse.
        /// </summary>
        internal static string poco_DaXStorePartner {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855110), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code de livraison.
        /// </summary>
        internal static string poco_DeliveryCode {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855151), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description OFX (terme du livre Open Financial Exchange).
        /// </summary>
        internal static string poco_DescriptionOFX {
            get {
                // The text includes a parenthetical after "Description OFX". Callers that show it
                // in narrow places receive the whole string.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855186), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à EFT.
        /// </summary>
        internal static string poco_EFT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855225), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fichier EFT.
        /// </summary>
        internal static string poco_EFTFile {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855242), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Opération EFT.
        /// </summary>
        internal static string poco_EFTOperation {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855267), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bénéficiaire EFT.
        /// </summary>
        internal static string poco_EFTOriginator {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855302), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Transaction EFT.
        /// </summary>
        internal static string poco_EFTTransaction {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855339), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Courriel.
        /// </summary>
        internal static string poco_Email {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855378), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Opération de courriel.
        /// </summary>
        internal static string poco_EMailOperation {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855399), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information sur enregistrement d&apos;entité.
        /// </summary>
        internal static string poco_EntityRecordInfo {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855438), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Énumération.
        /// </summary>
        internal static string poco_EnumLookup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855481), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de l&apos;énumération.
        /// </summary>
        internal static string poco_EnumLookupType {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855512), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur de l&apos;énumération.
        /// </summary>
        internal static string poco_EnumLookupValue {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855551), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taux de change.
        /// </summary>
        internal static string poco_ExchangeRate {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855592), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à exercice.
        /// </summary>
        internal static string poco_Exercise {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855627), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Session d&apos;experts.
        /// </summary>
        internal static string poco_ExpertSession {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855654), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Formule.
        /// </summary>
        internal static string poco_Expression {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855691), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pourboire.
        /// </summary>
        internal static string poco_Fee {
            get {
                // The French text is "Pourboire" although the name says Fee. The returned text is
                // what the resource holds.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855722), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte de pourboire.
        /// </summary>
        internal static string poco_FeeAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855739), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item pourboire.
        /// </summary>
        internal static string poco_FeeItem {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855770), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PEPS.
        /// </summary>
        internal static string poco_FIFO {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855795), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Archive de fichiers.
        /// </summary>
        internal static string poco_FileArchive {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855814), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pièce jointe.
        /// </summary>
        internal static string poco_FileAttachement {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855847), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définition de rapport financier.
        /// </summary>
        internal static string poco_FinancialReportDefinition {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855888), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Format de document.
        /// </summary>
        internal static string poco_FormFormat {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855949), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options des formats de documents.
        /// </summary>
        internal static string poco_FormFormatSetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1855980), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intervalle du rapport financier.
        /// </summary>
        internal static string poco_FRDInterval {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856021), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Section du rapport financier.
        /// </summary>
        internal static string poco_FRDSection {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856054), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taxe gouvernementale.
        /// </summary>
        internal static string poco_GovernmentTaxe {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856085), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paramètre des taxes par compte.
        /// </summary>
        internal static string poco_GTAccountTaxParameter {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856124), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Groupe de taxes.
        /// </summary>
        internal static string poco_GTGroup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856177), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taxe.
        /// </summary>
        internal static string poco_GTTaxe {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856202), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Grille de taxation.
        /// </summary>
        internal static string poco_Index {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856225), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ligne de grille de taxation.
        /// </summary>
        internal static string poco_IndexLine {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856246), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rapport de fermeture d&apos;inventaire.
        /// </summary>
        internal static string poco_InventoryClosingReport {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856275), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Balance de fermeture d&apos;inventaire.
        /// </summary>
        internal static string poco_InventoryClosingReportBalance {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856330), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ligne de fermeture d&apos;inventaire.
        /// </summary>
        internal static string poco_InventoryClosingReportLine {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856399), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte de contrôle d&apos;inventaire.
        /// </summary>
        internal static string poco_InventoryControlAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856462), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Préférences des comptes de contrôle d&apos;inventaire.
        /// </summary>
        internal static string poco_InventoryControlAccountSet {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856519), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Option des devises pour inventaire.
        /// </summary>
        internal static string poco_InventoryCurrencySetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856582), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Initialisation de l&apos;Inventaire.
        /// </summary>
        internal static string poco_InventorySetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856637), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options de facturation.
        /// </summary>
        internal static string poco_InvoicingSetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856676), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poste de travail pour Facturation.
        /// </summary>
        internal static string poco_InvoicingWorkstation {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856715), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilisé.
        /// </summary>
        internal static string poco_IsUsed {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856766), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Format des étiquettes.
        ///.
        /// </summary>
        internal static string poco_LabelFormat {
            get {
                // The summary shows an extra line and a period after the text, so the stored value
                // may end with a line break and a period. Trim it before showing it on a single
                // line.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856789), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernier numéro de chèque.
        /// </summary>
        internal static string poco_LastChequeNumber {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856822), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paramètres de l&apos;imprimante.
        /// </summary>
        internal static string poco_LinePrinterConfig {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856865), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emplacement.
        /// </summary>
        internal static string poco_Location {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856910), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Session de verrou.
        /// </summary>
        internal static string poco_LockSession {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856937), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membre.
        /// </summary>
        internal static string poco_Member {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856970), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adhésion.
        /// </summary>
        internal static string poco_Membership {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1856993), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Obligation d&apos;adhésion.
        /// </summary>
        internal static string poco_MembershipCondition {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1857024), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information sur l&apos;intermédiaire.
        /// </summary>
        internal static string poco_MiddlewareInfo {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1857073), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Note.
        /// </summary>
        internal static string poco_Note {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1857112), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration des notes.
        /// </summary>
        internal static string poco_NoteSet {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1857131), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déclencheur de note.
        /// </summary>
        internal static string poco_NoteTrigger {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1857156), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Acompte sur Commande.
        /// </summary>
        internal static string poco_OrderDeposit {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1857189), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Initialisation.
        /// </summary>
        internal static string poco_OrderSetup {
            get {
                // This has the same French text as poco_ARSetup but a separate number, so changing
                // one entry does not affect the other.
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1857224), resourceCulture);
            }
        }
    }
}
