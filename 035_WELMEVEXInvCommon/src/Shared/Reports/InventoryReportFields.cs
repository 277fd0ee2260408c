namespace WELMEVEX.Inv.Common.Shared.Reports
{
    /// <summary>
    /// Short codes that identify report fields. The codes must stay unique; any duplicate code
    /// makes two fields impossible to tell apart.
    /// </summary>
    public static class InventoryReportFields
    {
        #region Identificateur de produit
        /// <summary>
        /// These codes identify the product in a report.
        /// </summary>
        public const string ProductNumber = "PN"; 
        public const string ProductDescription = "PD"; //description français, anglais ou autre selon la langue choisie pour l'impression du rapport
        public const string ProductCategoryNumber = "PCN";
        public const string SupplierNumber = "SN";// numéro du premier fournisseur du produit
        public const string SupplierProductNumber = "SPN"; // numéro du produit chez le premier fournisseur
        /// <summary>
        /// "PCS" is reused below by CategorySequence, so both constants name the same field.
        /// </summary>
        public const string ProductSequence = "PCS"; // Noeud dans la hiérarchie des catégories de produits, appartanance à un ou plusieurs noeud peut influencer le rapport
        public const string UnitCode = "UC"; // Unité 
        public const string UnitDescription = "UD";
    
        public const string LocationNumber = "LN"; // Emplacement du produit, peut y en avoir plusieurs
        public const string SortKey1 = "SK1";
        public const string SortKey2 = "SK2";

        public const string ProductUPC = "PU"; // Utilisé dnas les étiquettes de produits

        /// <summary>
        /// This field applies only when File holds exactly one segment.
        /// </summary>
        public const string ProductSegment = "PS"; // Seulement lorsque le champ File contient seulement un seul segment.

        #endregion

        #region Inventaire
        /// <summary>
        /// The order point and maximum quantity fields are not ACOMBA values.
        /// </summary>
        public const string ProductOrderPoint = "POP"; // Généralement le niveau minimal de stock, lorsque le niveau d'inventaire descend sous ce nombre, un rapport d1inventaire peut être fait (Non ACOMBA)
        public const string ProductMaximumQuantity = "PMQ"; // Généralement le niveau maximal de stock (Non ACOMBA)
        public const string ProductQuantityOnHand = "PQH";  // Quantité de produit en stock actuellement

        #endregion
        #region Prix
        /// <summary>
        /// The codes PR1 to PR5 stand for the five retail price levels.
        /// </summary>
        public const string ProductRetail = "PR1"; // prix du produit
        public const string ProductRetail2 = "PR2"; // prix du produit
        public const string ProductRetail3 = "PR3"; // prix du produit
        public const string ProductRetail4 = "PR4"; // prix du produit
        public const string ProductRetail5 = "PR5"; // prix du produit
        #endregion

        #region Coûts
        //  Note : Si plusieurs fournisseurs il peut y avoir plusieurs coûts par produits.
        // Ces informations sont peut-être représentatives mais pas spécifiques aux fournisseurs.
        public const string ProductLastCost = "PL"; // Dernier coût du produit chez un fournisseur (Lignes d’entêtes de type SerialNumber ou Standard seulement)
        public const string ProductAverageCost = "PA"; // Coût moyen du produit
        #endregion
       
        #region Informations diverses (Ventes et Approvisionnement)
        //    Note : Ces information permet simplifie la gestion d’inventaire. 
        // Elles proviennent des contextes de vente et d’achat (commande fournisseur, réception de marchandise et vente).
        // Valeurs protant sur les quantités de produits stockés
        public const string ProductReservedQuantity = "PRQ"; // Quantité du produit réservée
        /// <summary>
        /// "POQ" means the quantity ordered by customers, while "PPQ" means the quantity bought
        /// from suppliers.
        /// </summary>
        public const string ProductOrderedQuantity = "POQ"; // Quantité du produit commandée par un client
        public const string ProductInQuotationQuantity = "PQQ"; // Quantité du produit en soumission

        public const string ProductPurchasedQuantity = "PPQ"; // Quantité du produit acheté (non stocké ou en transit)
        public const string ProductQuantitySold = "PQS"; // Quantité du produit vendue
        public const string ProductAvailableQuantity = "PAQ"; // Quantité du produit disponible
        public const string ProductDemoQuantity = "PDQ"; // Quantité du produit en démo
        /// <summary>
        /// The word "Repaird" in this name is part of the public name, so keep it as written.
        /// </summary>
        public const string ProductUndergoingRepairdQuantity = "PURQ"; // Quantité du produit en réparation
        public const string SupplierProductShippingTime = "SPS"; // Delais de livraison du produit SIUC

        public const string ProductSerialNumber = "PSN"; // numéro de série
        #endregion

        #region Produits Fournisseurs
        /// <summary>
        /// These fields come from the supplier product and its price list.
        /// </summary>
        public const string SupplierProductQuantity = "SPQ";
        public const string SupplierProductPrice = "SPP";
        /// <summary>
        /// Do not confuse "PRQT" with "PRQ", which is the reserved quantity.
        /// </summary>
        public const string PriceQuantity = "PRQT";
        public const string PriceList = "PRL";

        #endregion


        // Ce prefix est emprunté par rapport (Ne pas utiliser)
        public const string ArticlePrefix = "Article";

        #region Stocktaking
        
        //Rapport Stocktaking
        public const string StocktakingCountedQuantity = "SCQ";
        /// <summary>
        /// The Stocktaking report uses these codes.
        /// </summary>
        public const string StocktakingDifference = "SD";
        public const string StocktakingValue = "SV";
        public const string StocktakingComments = "SC";

        //Impression des produits d'inventaires
        public const string Specification = "SPEC";

        //Sert au module de saisi d'inventaire sur le terminal.
        public const string CategorySequence = "PCS";

        //Sert au rapport de vérifications des taxes.
        public const string IsTaxIncluded = "IsTaxIncluded";
        #endregion
    }
}
