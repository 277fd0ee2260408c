namespace WELMEVEX.Galvitix.PocoContext.Properties {
    using System;
    
    
    /// <summary>
    ///  Une classe de ressource fortement typée permettant de rechercher les chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis relancez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    internal partial class Resources {
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Amount must be greater or equal to 0.00.
        /// </summary>
        internal static string PositiveAmountRangeValidationMessage {
            get {
                return ResourceManager.GetString("PositiveAmountRangeValidationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Range must be greater or equal to 0 and less or equal to 999999999999.
        /// </summary>
        internal static string PositiveRange0To999999999999Message {
            get {
                return ResourceManager.GetString("PositiveRange0To999999999999Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Profit margin must be greater or equal to -1.00.
        /// </summary>
        internal static string ProfitMarginOutOfRange {
            get {
                return ResourceManager.GetString("ProfitMarginOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Read is Not Allowed, Please Call the Query Method.
        /// </summary>
        internal static string ReadNotAllowed {
            get {
                return ResourceManager.GetString("ReadNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Le service a retourné une erreur ({0}).
        /// </summary>
        internal static string TransaxionLog_VAB_0001 {
            get {
                return ResourceManager.GetString("TransaxionLog_VAB_0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à La demande a été refusée en raison d&apos;un utilisateur ou mot de passe invalide ({0}).
        /// </summary>
        internal static string TransaxionLog_VAB_0002 {
            get {
                return ResourceManager.GetString("TransaxionLog_VAB_0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Le service est actuellement en maintenance, veuillez ressayer plus tard ({0}).
        /// </summary>
        internal static string TransaxionLog_VAB_0003 {
            get {
                return ResourceManager.GetString("TransaxionLog_VAB_0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Une erreur s&apos;est produite lors de l&apos;exécution de l&apos;appel ({0}).
        /// </summary>
        internal static string TransaxionLog_VAB_0004 {
            get {
                return ResourceManager.GetString("TransaxionLog_VAB_0004", resourceCulture);
            }
        }
    }
}
