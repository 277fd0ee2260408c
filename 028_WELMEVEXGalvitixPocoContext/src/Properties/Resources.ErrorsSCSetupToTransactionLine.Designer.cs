namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de CashAndDeliverMessage dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_CashAndDeliverLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_CashAndDeliverLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de ChargeAndCarryMessage dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_ChargeAndCarryLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_ChargeAndCarryLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de ChargeAndDeliverMessage dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_ChargeAndDeliverLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_ChargeAndDeliverLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de CODMessage dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_CODLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_CODLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de LayawayMessage dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_LayawayLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_LayawayLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de OnHoldMessage dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_OnHoldLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_OnHoldLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de OpenOrderMessage dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_OpenOrderLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_OpenOrderLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de d&apos;une version de la liste de préparation de commandes dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_QuotationLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_QuotationLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de SpecialOrderMessage dépasse la longueur maximum (10000 caractères)..
        /// </summary>
        internal static string ErrorSCSetupTxt_SpecialOrderLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_SpecialOrderLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description des segments dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorSegmentDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSegmentDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro des segments dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorSegmentNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSegmentNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La collection de segment doit être compris en 1 et 8..
        /// </summary>
        internal static string ErrorSegmentSpecificationSequenceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSegmentSpecificationSequenceOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le caractère de séparateur n&apos;est pas valide..
        /// </summary>
        internal static string ErrorSeparatorNotValid {
            get {
                return ResourceManager.GetString("ErrorSeparatorNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de Serialnumber dans ProductMovement dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorSerialNumberNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSerialNumberNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne SerialCreateFrom dépasse la longueur maximum (10 caractères)..
        /// </summary>
        internal static string ErrorSerialNumberSerialCreateFromLength_ {
            get {
                return ResourceManager.GetString("ErrorSerialNumberSerialCreateFromLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne SerialNumberStatus dépasse la longueur maximum (10 caractères)..
        /// </summary>
        internal static string ErrorSerialNumberSerialNumberStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorSerialNumberSerialNumberStatusLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description des caractéristiques dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorSpecificationDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSpecificationDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du code de l&apos;élément de l&apos;élément de caractéristique dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorSpecificationItemCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorSpecificationItemCodeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le code caractéristique choisit est associé à un segment invalide..
        /// </summary>
        internal static string ErrorSpecificationItemCodeNotValid {
            get {
                return ResourceManager.GetString("ErrorSpecificationItemCodeNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description de l&apos;élément des caractéristiques dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorSpecificationItemDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSpecificationItemDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la valeur de l&apos;élément des caractéristiques dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorSpecificationItemValueLength_ {
            get {
                return ResourceManager.GetString("ErrorSpecificationItemValueLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro de la caractéristique dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorSpecificationNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSpecificationNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur CompanyIdentification dépasse la longueur maximum (10 caractères)..
        /// </summary>
        internal static string ErrorSPXSetupCompanyIdentificationLength_ {
            get {
                return ResourceManager.GetString("ErrorSPXSetupCompanyIdentificationLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur CompanyKey dépasse la longueur maximum (10 caractères)..
        /// </summary>
        internal static string ErrorSPXSetupCompanyKeyLength_ {
            get {
                return ResourceManager.GetString("ErrorSPXSetupCompanyKeyLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur ErrorEmails dépasse la longueur maximum (255 caractères)..
        /// </summary>
        internal static string ErrorSPXSetupErrorEmailsLength_ {
            get {
                return ResourceManager.GetString("ErrorSPXSetupErrorEmailsLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur SynchroDetailType dépasse la longueur maximum (10 caractères)..
        /// </summary>
        internal static string ErrorSPXSynchroDetailTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSPXSynchroDetailTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur SynchroItemType dépasse la longueur maximum (10 caractères)..
        /// </summary>
        internal static string ErrorSPXSynchroItemTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSPXSynchroItemTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La date de début ne peut pas être après la date de fin..
        /// </summary>
        internal static string ErrorStartDateGreaterThanEndDateExist {
            get {
                return ResourceManager.GetString("ErrorStartDateGreaterThanEndDateExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de Serialnumber dans Stocktaking dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorStocktackingSerialNumberNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorStocktackingSerialNumberNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le coût moyen de l&apos;inventaire doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLineAverageCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineAverageCostOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne BarCode dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLineBarCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineBarCodeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne CategorySequence dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLineCategorySequenceLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineCategorySequenceLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne Item1Value dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLineItem1ValueLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineItem1ValueLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne Item2Value dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLineItem2ValueLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineItem2ValueLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne Item3Value dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLineItem3ValueLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineItem3ValueLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le dernier coût de l&apos;inventaire doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLineLastCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineLastCostOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le coût prochain de l&apos;inventaire doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLineNextCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineNextCostOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La quantité physique de l&apos;inventaire doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLinePhysicalQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLinePhysicalQuantityOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne Position dépasse la longueur maximum (1 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLinePositionLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLinePositionLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne PriceDecimalPlace dépasse la longueur maximum (9 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLinePriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLinePriceDecimalPlaceLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du cette du cette.ProductCategoryNumber dépasse la longueur maximum de la colonne (30 caractères).
        ///Si cette est récupérer à partir de votre serveur, ceci peux mener à une annomalité dans les données.
        ///Vérifier le paramètre ProductCategory à défini le format pour la longueur maximum de cette colonne..
        /// </summary>
        internal static string ErrorStocktakingLineProductCategoryNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineProductCategoryNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne ProductDescription dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLineProductDescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineProductDescriptionLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du cette du cette.ProductNumber dépasse la longueur maximum de la colonne (30 caractères).
        ///Si cette est récupérer à partir de votre serveur, ceci peut mener à une annomalité dans les données.
        ///Vérifier votre paramètre Product à défini le format pour la longueur maximum de cette colonne..
        /// </summary>
        internal static string ErrorStocktakingLineProductNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineProductNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La quantité de démonstration de l&apos;inventaire doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLineQuantityDemonstrationOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineQuantityDemonstrationOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La quantité actuelle de l&apos;inventaire doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLineQuantityOnHandOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineQuantityOnHandOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La quantité de l&apos;inventaire réservée doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLineQuantityReservedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineQuantityReservedOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La quantité en cours de réparation doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLineQuantityUndergoingRepairOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineQuantityUndergoingRepairOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la colonne UnitCode dépasse la longueur maximum (12 caractères)..
        /// </summary>
        internal static string ErrorStocktakingLineUnitCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineUnitCodeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le coût de l&apos;utilisateur de l&apos;inventaire doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorStocktakingLineUserCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorStocktakingLineUserCostOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du type de coût dépasse la longueur maximum (1 caractères)..
        /// </summary>
        internal static string ErrorStocktakingProductMovementCostTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingProductMovementCostTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de Serialnumber dans Stocktaking Serialnumber dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorStocktakingSerialNumberNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorStocktakingSerialNumberNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du type de l&apos;inventaire dépasse la longueur maximum (1 caractères)..
        /// </summary>
        internal static string ErrorStocktakingStocktakingTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingStocktakingTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de l&apos;inventaire dépasse la longueur maximum (16 caractères)..
        /// </summary>
        internal static string ErrorStocktakingTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorStocktakingTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La marge de crédit du fournisseur doit être situé en 0 et 999..
        /// </summary>
        internal static string ErrorSuplierCreditMarginOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSuplierCreditMarginOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le prix doit être situé en 0 et 999999999,9999..
        /// </summary>
        internal static string ErrorSuplierProductPricePriceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSuplierProductPricePriceOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La quantité doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorSuplierProductPriceQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSuplierProductPriceQuantityOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le ratio doit être situé en 0 et 9999999999..
        /// </summary>
        internal static string ErrorSuplierProductRatioRatioOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSuplierProductRatioRatioOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur D&apos;un numéro de fournisseur transactionnel dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorSupplierCustomerNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSupplierCustomerNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de l&apos;entité dépasse la longueur maximum (16 caractères)..
        /// </summary>
        internal static string ErrorSupplierGSTLength_ {
            get {
                return ResourceManager.GetString("ErrorSupplierGSTLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro du fournisseur dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorSupplierNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSupplierNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description du produit des fournisseurs dépasse la longueur maximum (35 caractères)..
        /// </summary>
        internal static string ErrorSupplierProductDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSupplierProductDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro du produit des fournisseurs dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorSupplierProductNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSupplierProductNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de SupplierProductUPC dépasse la longueur maximum (25 caractères)..
        /// </summary>
        internal static string ErrorSupplierProductUPCLength_ {
            get {
                return ResourceManager.GetString("ErrorSupplierProductUPCLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de l&apos;entité dépasse la longueur maximum (16 caractères)..
        /// </summary>
        internal static string ErrorSupplierPSTLength_ {
            get {
                return ResourceManager.GetString("ErrorSupplierPSTLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur type de publication du fournisseur dépasse la longueur maximum (1 caractères)..
        /// </summary>
        internal static string ErrorSupplierPublishTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSupplierPublishTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du tri du fournisseur dépasse la longueur maximum (10 caractères)..
        /// </summary>
        internal static string ErrorSupplierSortKeyLength_ {
            get {
                return ResourceManager.GetString("ErrorSupplierSortKeyLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description de correctif système dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorSystemPatchDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSystemPatchDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du nom de correctif système dépasse la longueur maximum (40 caractères)..
        /// </summary>
        internal static string ErrorSystemPatchNameLength__ {
            get {
                return ResourceManager.GetString("ErrorSystemPatchNameLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description de version du système dépasse la longueur maximum (50 caractères)..
        /// </summary>
        internal static string ErrorSystemVersionDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSystemVersionDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la DLL de la version du système dépasse la longueur maximum (25 caractères)..
        /// </summary>
        internal static string ErrorSystemVersionDLLVersionLength_ {
            get {
                return ResourceManager.GetString("ErrorSystemVersionDLLVersionLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du nom de version du système dépasse la longueur maximum (40 caractères)..
        /// </summary>
        internal static string ErrorSystemVersionNameLength__ {
            get {
                return ResourceManager.GetString("ErrorSystemVersionNameLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la version du système dépasse la longueur maximum (25 caractères)..
        /// </summary>
        internal static string ErrorSystemVersionVersionLength_ {
            get {
                return ResourceManager.GetString("ErrorSystemVersionVersionLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de l&apos;abréviation de la taxe dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorTaxAbbreviationLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxAbbreviationLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro de l&apos;autorité fiscale dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorTaxAuthorityNumberNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxAuthorityNumberNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le montant de taxe doit être situé en 0 et 999999999,99..
        /// </summary>
        internal static string ErrorTaxCalculationAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorTaxCalculationAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la méthode taxe calcul dépasse la longueur maximum (20 caractères)..
        /// </summary>
        internal static string ErrorTaxCalculationCalculationMethodLength_ {
            get {
                return ResourceManager.GetString("ErrorTaxCalculationCalculationMethodLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description de taxe dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorTaxDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description d&apos;exception de taxe dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorTaxExceptionDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxExceptionDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro d&apos;exception de taxe dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorTaxExceptionNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxExceptionNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de ExemptionNumber dépasse la longueur maximum (1555 caractères)..
        /// </summary>
        internal static string ErrorTaxExemptionExemptionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorTaxExemptionExemptionNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description de groupe de taxe dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorTaxGroupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxGroupDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du code de taxe hérité dépasse la longueur maximum (4 caractères)..
        /// </summary>
        internal static string ErrorTaxGroupLegacyCustomerTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorTaxGroupLegacyCustomerTaxCodeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du code de taxe produit hérité dépasse la longueur maximum (4 caractères)..
        /// </summary>
        internal static string ErrorTaxGroupLegacyProductTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorTaxGroupLegacyProductTaxCodeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro de groupe de taxe dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorTaxGroupNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxGroupNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du raccourci du groupe de taxe dépasse la longueur maximum (4 caractères)..
        /// </summary>
        internal static string ErrorTaxGroupShortcutLength_ {
            get {
                return ResourceManager.GetString("ErrorTaxGroupShortcutLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro de taxe dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorTaxNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le taux de crédit de taxe doit être situé en 0 et 999999,99999..
        /// </summary>
        internal static string ErrorTaxRateCreditRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorTaxRateCreditRateOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description de taux de taxe dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorTaxRateDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorTaxRateDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le montant maximum du taux de taxe doit être situé en 0 et 999999999,99..
        /// </summary>
        internal static string ErrorTaxRatemaximumAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorTaxRatemaximumAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le montant minimum du taux de taxe doit être situé en 0 et 999999999,99..
        /// </summary>
        internal static string ErrorTaxRateMinimumAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorTaxRateMinimumAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le taux de taxe doit être situé en 0 et 999999,99999..
        /// </summary>
        internal static string ErrorTaxRateRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorTaxRateRateOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de l&apos;abréviation courte de taxe dépasse la longueur maximum (4 caractères)..
        /// </summary>
        internal static string ErrorTaxShortAbbreviationLength_ {
            get {
                return ResourceManager.GetString("ErrorTaxShortAbbreviationLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de l&apos;imposition #  dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorTaxTaxationNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorTaxTaxationNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description du territoire dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorTerritoryDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorTerritoryDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro de territoire dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorTerritoryNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorTerritoryNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la ligne de transaction type du compte dépasse la longueur maximum (4 caractères)..
        /// </summary>
        internal static string ErrorTransactionLineAccountTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorTransactionLineAccountTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La ligne de transaction montant doit être situé en 0 et 999999999,99..
        /// </summary>
        internal static string ErrorTransactionLineAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorTransactionLineAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La ligne de transaction montant de devise doit être situé en 0 et 999999999,99..
        /// </summary>
        internal static string ErrorTransactionLineCurrencyAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorTransactionLineCurrencyAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de la description des lignes de la transaction dépasse la longueur maximum (30 caractères)..
        /// </summary>
        internal static string ErrorTransactionLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorTransactionLineDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur de numéro de transaction OFX dépasse la longueur maximum (15 caractères)..
        /// </summary>
        internal static string ErrorTransactionLineTransactionOFXNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorTransactionLineTransactionOFXNumberLength_", resourceCulture);
            }
        }
    }
}
