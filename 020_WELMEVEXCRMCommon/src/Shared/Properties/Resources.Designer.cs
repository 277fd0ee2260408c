namespace WELMEVEX.CRM.Common.Shared.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WELMEVEX.CRM.Common.Shared.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread
        ///   actuel pour toutes les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        ///   Recherche une chaîne localisée semblable à Format invalide pour le courriel;L&apos;adresse courriel du membre n&apos;est pas valide.
        /// </summary>
        internal static string A0136M023_EMailAddressInvalid {
            get {
                return ResourceManager.GetString("A0136M023_EMailAddressInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro de client.
        /// </summary>
        internal static string A0312C103_CliNumber {
            get {
                return ResourceManager.GetString("A0312C103_CliNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Représentant client.
        /// </summary>
        internal static string A0312C103_CliSalesRep {
            get {
                return ResourceManager.GetString("A0312C103_CliSalesRep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro de fournisseur.
        /// </summary>
        internal static string A0312C103_SupNumber {
            get {
                return ResourceManager.GetString("A0312C103_SupNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom.
        /// </summary>
        internal static string A0312C104_Name {
            get {
                return ResourceManager.GetString("A0312C104_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prénom.
        /// </summary>
        internal static string A0312C105_FirstName {
            get {
                return ResourceManager.GetString("A0312C105_FirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Courriel.
        /// </summary>
        internal static string A0312C106_Email {
            get {
                return ResourceManager.GetString("A0312C106_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléphone.
        /// </summary>
        internal static string A0312C107_Phone {
            get {
                return ResourceManager.GetString("A0312C107_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poste.
        /// </summary>
        internal static string A0312C108_Extension {
            get {
                return ResourceManager.GetString("A0312C108_Extension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ligne 1 d&apos;adresse.
        /// </summary>
        internal static string A0312C109_Adress {
            get {
                return ResourceManager.GetString("A0312C109_Adress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ville.
        /// </summary>
        internal static string A0312C110_Town {
            get {
                return ResourceManager.GetString("A0312C110_Town", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Province.
        /// </summary>
        internal static string A0312C111_Province {
            get {
                return ResourceManager.GetString("A0312C111_Province", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code postal.
        /// </summary>
        internal static string A0312C112_PostalCode {
            get {
                return ResourceManager.GetString("A0312C112_PostalCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pays.
        /// </summary>
        internal static string A0312C113_Country {
            get {
                return ResourceManager.GetString("A0312C113_Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Langue.
        /// </summary>
        internal static string A0312C114_Lang {
            get {
                return ResourceManager.GetString("A0312C114_Lang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Format.
        /// </summary>
        internal static string A0312C115_Check {
            get {
                return ResourceManager.GetString("A0312C115_Check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entreprise.
        /// </summary>
        internal static string eA0176C412_Company {
            get {
                return ResourceManager.GetString("eA0176C412_Company", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Individu.
        /// </summary>
        internal static string eA0176C412_Individual {
            get {
                return ResourceManager.GetString("eA0176C412_Individual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste de contacts.
        /// </summary>
        internal static string eA0312C004_lblContact {
            get {
                return ResourceManager.GetString("eA0312C004_lblContact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste de membres.
        /// </summary>
        internal static string eA0312C004_lblName {
            get {
                return ResourceManager.GetString("eA0312C004_lblName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste de fournisseurs et clients.
        /// </summary>
        internal static string eA0312C004_lblNumber {
            get {
                return ResourceManager.GetString("eA0312C004_lblNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste courriels fournisseurs.
        /// </summary>
        internal static string eA0312C004_lblPhone {
            get {
                return ResourceManager.GetString("eA0312C004_lblPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste de coordonnées.
        /// </summary>
        internal static string eA0312C004_lblPostalCode {
            get {
                return ResourceManager.GetString("eA0312C004_lblPostalCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste de canevas pour analyse.
        /// </summary>
        internal static string eA0312C004_lblTown {
            get {
                return ResourceManager.GetString("eA0312C004_lblTown", resourceCulture);
            }
        }
    }
}
