namespace WELMEVEX.XRM.Common.Shared.Properties {
    using System;
    
    
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WELMEVEX.XRM.Common.Shared.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressource à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tenue.
        /// </summary>
        internal static string eA0310C801_Product {
            get {
                return ResourceManager.GetString("eA0310C801_Product", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commandité.
        /// </summary>
        internal static string eA0310C802_ProductCategory {
            get {
                return ResourceManager.GetString("eA0310C802_ProductCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Montant des achats.
        /// </summary>
        internal static string eA0310C803_PurchaseAmount {
            get {
                return ResourceManager.GetString("eA0310C803_PurchaseAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quantité achetée.
        /// </summary>
        internal static string eA0310C804_PurchasedQuantity {
            get {
                return ResourceManager.GetString("eA0310C804_PurchasedQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date.
        /// </summary>
        internal static string eA0310C806_Date {
            get {
                return ResourceManager.GetString("eA0310C806_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom = PCI.
        /// </summary>
        internal static string eA0310C901_Name {
            get {
                return ResourceManager.GetString("eA0310C901_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prenom.
        /// </summary>
        internal static string eA0310C902_Surname {
            get {
                return ResourceManager.GetString("eA0310C902_Surname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de contact.
        /// </summary>
        internal static string eA0310C903_ContactType {
            get {
                return ResourceManager.GetString("eA0310C903_ContactType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ville.
        /// </summary>
        internal static string eA0310C904_Town {
            get {
                return ResourceManager.GetString("eA0310C904_Town", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Province.
        /// </summary>
        internal static string eA0310C905_Region {
            get {
                return ResourceManager.GetString("eA0310C905_Region", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pays.
        /// </summary>
        internal static string eA0310C906_Country {
            get {
                return ResourceManager.GetString("eA0310C906_Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code postal.
        /// </summary>
        internal static string eA0310C907_PostalCode {
            get {
                return ResourceManager.GetString("eA0310C907_PostalCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléphone.
        /// </summary>
        internal static string eA0310C908_Tel {
            get {
                return ResourceManager.GetString("eA0310C908_Tel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Courriel opérationnel.
        /// </summary>
        internal static string eA0310C909_EmailOperation {
            get {
                return ResourceManager.GetString("eA0310C909_EmailOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Facebook.
        /// </summary>
        internal static string eA0310C910_Facebook {
            get {
                return ResourceManager.GetString("eA0310C910_Facebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Google.
        /// </summary>
        internal static string eA0310C910_Google {
            get {
                return ResourceManager.GetString("eA0310C910_Google", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Klout.
        /// </summary>
        internal static string eA0310C910_Klout {
            get {
                return ResourceManager.GetString("eA0310C910_Klout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LinkedIn.
        /// </summary>
        internal static string eA0310C910_LinkedIn {
            get {
                return ResourceManager.GetString("eA0310C910_LinkedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à URL site web 1.
        /// </summary>
        internal static string eA0310C910_MainWeb {
            get {
                return ResourceManager.GetString("eA0310C910_MainWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Twitter.
        /// </summary>
        internal static string eA0310C910_Twitter {
            get {
                return ResourceManager.GetString("eA0310C910_Twitter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Langue.
        /// </summary>
        internal static string eA0310C911_Language {
            get {
                return ResourceManager.GetString("eA0310C911_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relation contact.
        /// </summary>
        internal static string eA0310C912_Relationship {
            get {
                return ResourceManager.GetString("eA0310C912_Relationship", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commentaire.
        /// </summary>
        internal static string eA0310C913_Comment {
            get {
                return ResourceManager.GetString("eA0310C913_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de client.
        /// </summary>
        internal static string eA0310C914_ClientType {
            get {
                return ResourceManager.GetString("eA0310C914_ClientType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Groupe de tri.
        /// </summary>
        internal static string eA0310C915_SortKey {
            get {
                return ResourceManager.GetString("eA0310C915_SortKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passif.
        /// </summary>
        internal static string eA0310C916_Payable {
            get {
                return ResourceManager.GetString("eA0310C916_Payable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte compte d&apos;achat.
        /// </summary>
        internal static string eA0310C917_PurchaseAccount {
            get {
                return ResourceManager.GetString("eA0310C917_PurchaseAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Méthode paiement (paid to).
        /// </summary>
        internal static string eA0310C918_PaidTo {
            get {
                return ResourceManager.GetString("eA0310C918_PaidTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode de paiement.
        /// </summary>
        internal static string eA0310C919_PaymentMode {
            get {
                return ResourceManager.GetString("eA0310C919_PaymentMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modalité de paiement.
        /// </summary>
        internal static string eA0310C920_PaymentTerm {
            get {
                return ResourceManager.GetString("eA0310C920_PaymentTerm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type d&apos;impression.
        /// </summary>
        internal static string eA0310C921_PublishType {
            get {
                return ResourceManager.GetString("eA0310C921_PublishType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marge de crédit.
        /// </summary>
        internal static string eA0310C922_CreditMargin {
            get {
                return ResourceManager.GetString("eA0310C922_CreditMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Montant des achats.
        /// </summary>
        internal static string eA0310C923_PurchaseAmount {
            get {
                return ResourceManager.GetString("eA0310C923_PurchaseAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date.
        /// </summary>
        internal static string eA0310C924_OpeningDate {
            get {
                return ResourceManager.GetString("eA0310C924_OpeningDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Groupe de taxe.
        /// </summary>
        internal static string eA0310C925_TaxGroup {
            get {
                return ResourceManager.GetString("eA0310C925_TaxGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code d&apos;exception Tx sur vente.
        /// </summary>
        internal static string eA0310C926_TaxException {
            get {
                return ResourceManager.GetString("eA0310C926_TaxException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autorisé Back Order.
        /// </summary>
        internal static string eA0310C927_BOAllowed {
            get {
                return ResourceManager.GetString("eA0310C927_BOAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Note.
        /// </summary>
        internal static string eA0310C928_Note {
            get {
                return ResourceManager.GetString("eA0310C928_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Devise.
        /// </summary>
        internal static string eA0310C929_Currency {
            get {
                return ResourceManager.GetString("eA0310C929_Currency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte comptable de vente.
        /// </summary>
        internal static string eA0310C930_Receivable {
            get {
                return ResourceManager.GetString("eA0310C930_Receivable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Méthode de paiement (sale to).
        /// </summary>
        internal static string eA0310C931_SaleTo {
            get {
                return ResourceManager.GetString("eA0310C931_SaleTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vendeur.
        /// </summary>
        internal static string eA0310C932_Vendor {
            get {
                return ResourceManager.GetString("eA0310C932_Vendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Territoire.
        /// </summary>
        internal static string eA0310C933_Territory {
            get {
                return ResourceManager.GetString("eA0310C933_Territory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Livraison.
        /// </summary>
        internal static string eA0310C934_Carrier {
            get {
                return ResourceManager.GetString("eA0310C934_Carrier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte employé.
        /// </summary>
        internal static string eA0310C935_IncomeAccount {
            get {
                return ResourceManager.GetString("eA0310C935_IncomeAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gérer les rabais dans les ventes.
        /// </summary>
        internal static string eA0310C936_RebateAllowed {
            get {
                return ResourceManager.GetString("eA0310C936_RebateAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date.
        /// </summary>
        internal static string eA0310C937_OpeningDate {
            get {
                return ResourceManager.GetString("eA0310C937_OpeningDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inscription.
        /// </summary>
        internal static string eA0310C938_DateRef1 {
            get {
                return ResourceManager.GetString("eA0310C938_DateRef1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Expiration.
        /// </summary>
        internal static string eA0310C939_DateRef2 {
            get {
                return ResourceManager.GetString("eA0310C939_DateRef2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Montant des achats.
        /// </summary>
        internal static string eA0310C940_PurchaseAmount {
            get {
                return ResourceManager.GetString("eA0310C940_PurchaseAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de dernière facture.
        /// </summary>
        internal static string eA0310C941_LastInvoiceDate {
            get {
                return ResourceManager.GetString("eA0310C941_LastInvoiceDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code d&apos;exception de taxe.
        /// </summary>
        internal static string eA0310C942_TaxExemption {
            get {
                return ResourceManager.GetString("eA0310C942_TaxExemption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type marge de crédit.
        /// </summary>
        internal static string eA0310C943_CreditMarginType {
            get {
                return ResourceManager.GetString("eA0310C943_CreditMarginType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Limite de crédit.
        /// </summary>
        internal static string eA0310C944_CreditLimit {
            get {
                return ResourceManager.GetString("eA0310C944_CreditLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chèques refusés.
        /// </summary>
        internal static string eA0310C945_RefusedCheck {
            get {
                return ResourceManager.GetString("eA0310C945_RefusedCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avertissement de crédit.
        /// </summary>
        internal static string eA0310C946_CreditWarning {
            get {
                return ResourceManager.GetString("eA0310C946_CreditWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Actif.
        /// </summary>
        internal static string eA0310C947_Active {
            get {
                return ResourceManager.GetString("eA0310C947_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inscrit au portail.
        /// </summary>
        internal static string eA0310C948_Membership {
            get {
                return ResourceManager.GetString("eA0310C948_Membership", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de dernier achat.
        /// </summary>
        internal static string eA0310C949_LastPurchaseDate {
            get {
                return ResourceManager.GetString("eA0310C949_LastPurchaseDate", resourceCulture);
            }
        }
    }
}
