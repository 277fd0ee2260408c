namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Payment mode.
        /// </summary>
        internal static string poco_PaymentMode {
            get {
                // The key must exactly match a name in the resource file, including case, because
                // ResourceManager looks it up as given. Renaming the property does not rename the
                // key. A key found in neither the requested culture nor any fallback returns null,
                // not an exception, so callers get null as the display name.
                return ResourceManager.GetString("poco_PaymentMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment schedule.
        /// </summary>
        internal static string poco_PaymentSchedule {
            get {
                // This property keeps nothing itself. Each read goes back to ResourceManager, so a
                // change to the culture field shows up on the next read.
                return ResourceManager.GetString("poco_PaymentSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment terms (paramatre).
        /// </summary>
        internal static string poco_PaymentTermsParam {
            get {
                // The key ends in "Param", but the property name is what callers use. Both must
                // change together, or the lookup returns null.
                return ResourceManager.GetString("poco_PaymentTermsParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period.
        /// </summary>
        internal static string poco_Period {
            get {
                return ResourceManager.GetString("poco_Period", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        internal static string poco_PeriodicAmountSource {
            get {
                // The key and property name are poco_PeriodicAmountSource while the neutral text
                // is only "Source". Code that searches for a display text will not find it by the
                // key's wording.
                return ResourceManager.GetString("poco_PeriodicAmountSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        internal static string poco_Phone {
            get {
                return ResourceManager.GetString("poco_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS service deletion log.
        /// </summary>
        internal static string poco_POSServiceDeleteLog {
            get {
                // There are three POS service entries (deletion log, setup, update log). Each has
                // its own key, so each can be translated separately.
                return ResourceManager.GetString("poco_POSServiceDeleteLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS service configuration.
        /// </summary>
        internal static string poco_POSServiceSetup {
            get {
                return ResourceManager.GetString("poco_POSServiceSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS service update log.
        /// </summary>
        internal static string poco_POSServiceUpdateLog {
            get {
                return ResourceManager.GetString("poco_POSServiceUpdateLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price list.
        /// </summary>
        internal static string poco_PriceList {
            get {
                return ResourceManager.GetString("poco_PriceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price list.
        /// </summary>
        internal static string poco_PriceListDefinition {
            get {
                // This has the same neutral text as poco_PriceList but a separate key. The two can
                // show the same name in one culture and differ in another, so neither can stand in
                // for the other.
                return ResourceManager.GetString("poco_PriceListDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price rule.
        /// </summary>
        internal static string poco_PriceRule {
            get {
                return ResourceManager.GetString("poco_PriceRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price rule.
        /// </summary>
        internal static string poco_PriceRuleList {
            get {
                // This shares its neutral text with poco_PriceRule under a separate key. A
                // translation added to one key is not picked up by the other.
                return ResourceManager.GetString("poco_PriceRuleList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pricing list.
        /// </summary>
        internal static string poco_PricingList {
            get {
                return ResourceManager.GetString("poco_PricingList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pricing list item.
        /// </summary>
        internal static string poco_PricingListItem {
            get {
                return ResourceManager.GetString("poco_PricingListItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product.
        /// </summary>
        internal static string poco_Product {
            get {
                // poco_Product begins a group of keys with the same prefix. Each entry is looked
                // up on its own, so a missing translation for one falls back without affecting the
                // others.
                return ResourceManager.GetString("poco_Product", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product category.
        /// </summary>
        internal static string poco_ProductCategory {
            get {
                return ResourceManager.GetString("poco_ProductCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product category account.
        /// </summary>
        internal static string poco_ProductCategoryAccount {
            get {
                return ResourceManager.GetString("poco_ProductCategoryAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product components.
        /// </summary>
        internal static string poco_ProductComponent {
            get {
                return ResourceManager.GetString("poco_ProductComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product label.
        /// </summary>
        internal static string poco_ProductLabel {
            get {
                return ResourceManager.GetString("poco_ProductLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product movement.
        /// </summary>
        internal static string poco_ProductMovement {
            get {
                return ResourceManager.GetString("poco_ProductMovement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product secondary quantity.
        /// </summary>
        internal static string poco_ProductOtherQuantity {
            get {
                // The key says "OtherQuantity" while the neutral text says "secondary quantity".
                // Lookups go by the key only.
                return ResourceManager.GetString("poco_ProductOtherQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prodct price history.
        /// </summary>
        internal static string poco_ProductPrice {
            get {
                // The neutral text reads as stored in the resource file. The key, not this text,
                // is what the code depends on.
                return ResourceManager.GetString("poco_ProductPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity and cost.
        /// </summary>
        internal static string poco_ProductQuantityCost {
            get {
                // The neutral text "Quantity and cost" does not contain the word "Product" that
                // the key has. Code that matches on display text needs the text, not the key.
                return ResourceManager.GetString("poco_ProductQuantityCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product search.
        /// </summary>
        internal static string poco_ProductSearch {
            get {
                return ResourceManager.GetString("poco_ProductSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product slot.
        /// </summary>
        internal static string poco_ProductSlot {
            get {
                return ResourceManager.GetString("poco_ProductSlot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product status.
        /// </summary>
        internal static string poco_ProductStatus {
            get {
                return ResourceManager.GetString("poco_ProductStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product supplier ratio.
        /// </summary>
        internal static string poco_ProductSupplierRatio {
            get {
                return ResourceManager.GetString("poco_ProductSupplierRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product unit conversion.
        /// </summary>
        internal static string poco_ProductUnitConversion {
            get {
                return ResourceManager.GetString("poco_ProductUnitConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase.
        /// </summary>
        internal static string poco_Purchase {
            get {
                // The purchase keys follow the same pattern as the sale keys further down: header,
                // line, tax line and amount tax line. Each has its own entry, so a culture can
                // translate one level and fall back on another.
                return ResourceManager.GetString("poco_Purchase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase amount tax line.
        /// </summary>
        internal static string poco_PurchaseAmountTaxLine {
            get {
                return ResourceManager.GetString("poco_PurchaseAmountTaxLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase line.
        /// </summary>
        internal static string poco_PurchaseLine {
            get {
                return ResourceManager.GetString("poco_PurchaseLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase tax line.
        /// </summary>
        internal static string poco_PurchaseTaxLine {
            get {
                return ResourceManager.GetString("poco_PurchaseTaxLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio.
        /// </summary>
        internal static string poco_Ratio {
            get {
                return ResourceManager.GetString("poco_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio field.
        /// </summary>
        internal static string poco_RatioField {
            get {
                return ResourceManager.GetString("poco_RatioField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio range.
        /// </summary>
        internal static string poco_RatioRange {
            get {
                return ResourceManager.GetString("poco_RatioRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio setup.
        /// </summary>
        internal static string poco_RatioSetup {
            get {
                return ResourceManager.GetString("poco_RatioSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconciliation session.
        /// </summary>
        internal static string poco_ReconciliationSession {
            get {
                return ResourceManager.GetString("poco_ReconciliationSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region.
        /// </summary>
        internal static string poco_Region {
            get {
                return ResourceManager.GetString("poco_Region", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relationship.
        /// </summary>
        internal static string poco_Relationship {
            get {
                return ResourceManager.GetString("poco_Relationship", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relationship type.
        /// </summary>
        internal static string poco_RelationType {
            get {
                return ResourceManager.GetString("poco_RelationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report template.
        /// </summary>
        internal static string poco_ReportTemplate {
            get {
                return ResourceManager.GetString("poco_ReportTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale.
        /// </summary>
        internal static string poco_Sale {
            get {
                return ResourceManager.GetString("poco_Sale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale amount tax line.
        /// </summary>
        internal static string poco_SaleAmountTaxLine {
            get {
                // This is the sale counterpart of poco_PurchaseAmountTaxLine. The two are separate
                // keys and do not share a translation.
                return ResourceManager.GetString("poco_SaleAmountTaxLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Budget.
        /// </summary>
        internal static string poco_SaleBudget {
            get {
                // The key says SaleBudget while the neutral text is only "Budget". Callers pick
                // the entry by the key.
                return ResourceManager.GetString("poco_SaleBudget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Budget scenario.
        /// </summary>
        internal static string poco_SaleBudgetScenario {
            get {
                return ResourceManager.GetString("poco_SaleBudgetScenario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale deposit.
        /// </summary>
        internal static string poco_SaleDeposit {
            get {
                return ResourceManager.GetString("poco_SaleDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale distribution.
        /// </summary>
        internal static string poco_SaleDistribution {
            get {
                return ResourceManager.GetString("poco_SaleDistribution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale receipt format.
        /// </summary>
        internal static string poco_SaleInvoiceReceiptFormat {
            get {
                // The key mentions an invoice but the neutral text says only "Sale receipt
                // format". Renaming either side does not change the other.
                return ResourceManager.GetString("poco_SaleInvoiceReceiptFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale line.
        /// </summary>
        internal static string poco_SaleLine {
            get {
                return ResourceManager.GetString("poco_SaleLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line - Serial number.
        /// </summary>
        internal static string poco_SaleLineSerialNumber {
            get {
                // The neutral text uses a "Line - " prefix for the serial number on a sale line.
                // poco_SerialNumber and poco_StocktakingSerialNumber are separate keys with their
                // own text.
                return ResourceManager.GetString("poco_SaleLineSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale receipt.
        /// </summary>
        internal static string poco_SaleReceipt {
            get {
                return ResourceManager.GetString("poco_SaleReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salesperson.
        /// </summary>
        internal static string poco_SalesRep {
            get {
                return ResourceManager.GetString("poco_SalesRep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale tax line.
        /// </summary>
        internal static string poco_SaleTaxLine {
            get {
                return ResourceManager.GetString("poco_SaleTaxLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poste transaxion.
        /// </summary>
        internal static string poco_SCDocument {
            get {
                // poco_SCDocument and poco_TransaxionLog share the same neutral text under
                // different keys. A translation set for one does not carry over to the other.
                return ResourceManager.GetString("poco_SCDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document format.
        /// </summary>
        internal static string poco_SCDocumentFormat {
            get {
                return ResourceManager.GetString("poco_SCDocumentFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GL account.
        /// </summary>
        internal static string poco_SCGLAccount {
            get {
                return ResourceManager.GetString("poco_SCGLAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poste transaxion operation.
        /// </summary>
        internal static string poco_SCOperation {
            get {
                // The SC keys (operation, operation set, parameter value, reason code, setup) each
                // carry their own neutral text, spelled as stored in the resource file.
                return ResourceManager.GetString("poco_SCOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poste transaxion operation set.
        /// </summary>
        internal static string poco_SCOperationSet {
            get {
                return ResourceManager.GetString("poco_SCOperationSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poste transaxion parameter value.
        /// </summary>
        internal static string poco_SCParameterValue {
            get {
                return ResourceManager.GetString("poco_SCParameterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poste transaxion reason code.
        /// </summary>
        internal static string poco_SCReasonCode {
            get {
                return ResourceManager.GetString("poco_SCReasonCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poste transaxion setup.
        /// </summary>
        internal static string poco_SCSetup {
            get {
                return ResourceManager.GetString("poco_SCSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segment.
        /// </summary>
        internal static string poco_Segment {
            get {
                return ResourceManager.GetString("poco_Segment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segment - Specification.
        /// </summary>
        internal static string poco_SegmentSpecification {
            get {
                // The neutral text uses " - " to join two names. The separator is part of the
                // stored value and is translated with it.
                return ResourceManager.GetString("poco_SegmentSpecification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial number.
        /// </summary>
        internal static string poco_SerialNumber {
            get {
                // This has the same neutral text as poco_StocktakingSerialNumber, but the two are
                // separate entries.
                return ResourceManager.GetString("poco_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification.
        /// </summary>
        internal static string poco_Specification {
            get {
                return ResourceManager.GetString("poco_Specification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification item.
        /// </summary>
        internal static string poco_SpecificationItem {
            get {
                return ResourceManager.GetString("poco_SpecificationItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPX service configuration.
        /// </summary>
        internal static string poco_SPXSetup {
            get {
                // The SPX keys (setup, synchronization detail, synchronization item) are looked up
                // one by one. A culture may supply some of them and fall back for the rest.
                return ResourceManager.GetString("poco_SPXSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPX synchronization detail.
        /// </summary>
        internal static string poco_SPXSynchroDetail {
            get {
                return ResourceManager.GetString("poco_SPXSynchroDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPX synchronization item.
        /// </summary>
        internal static string poco_SPXSynchroItem {
            get {
                return ResourceManager.GetString("poco_SPXSynchroItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stocktaking.
        /// </summary>
        internal static string poco_Stocktaking {
            get {
                return ResourceManager.GetString("poco_Stocktaking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stocktaking line.
        /// </summary>
        internal static string poco_StocktakingLine {
            get {
                return ResourceManager.GetString("poco_StocktakingLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial number.
        /// </summary>
        internal static string poco_StocktakingSerialNumber {
            get {
                // This shares its neutral text with poco_SerialNumber. Each is looked up under its
                // own key.
                return ResourceManager.GetString("poco_StocktakingSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier.
        /// </summary>
        internal static string poco_Supplier {
            get {
                return ResourceManager.GetString("poco_Supplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier product.
        /// </summary>
        internal static string poco_SupplierProduct {
            get {
                return ResourceManager.GetString("poco_SupplierProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier product price history.
        /// </summary>
        internal static string poco_SupplierProductPrice {
            get {
                return ResourceManager.GetString("poco_SupplierProductPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System patch.
        /// </summary>
        internal static string poco_SystemPatch {
            get {
                return ResourceManager.GetString("poco_SystemPatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System version.
        /// </summary>
        internal static string poco_SystemVersion {
            get {
                return ResourceManager.GetString("poco_SystemVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax.
        /// </summary>
        internal static string poco_Tax {
            get {
                // poco_Tax begins the tax keys. Each, from authority number to rate, is a separate
                // entry with its own fallback.
                return ResourceManager.GetString("poco_Tax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax authority number.
        /// </summary>
        internal static string poco_TaxAuthorityNumber {
            get {
                return ResourceManager.GetString("poco_TaxAuthorityNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax authority number set.
        /// </summary>
        internal static string poco_TaxAuthorityNumberSet {
            get {
                // The "Set" entry has its own text, separate from poco_TaxAuthorityNumber. The two
                // do not share a translation.
                return ResourceManager.GetString("poco_TaxAuthorityNumberSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax calculation.
        /// </summary>
        internal static string poco_TaxCalculation {
            get {
                return ResourceManager.GetString("poco_TaxCalculation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax exception.
        /// </summary>
        internal static string poco_TaxException {
            get {
                return ResourceManager.GetString("poco_TaxException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax exception line.
        /// </summary>
        internal static string poco_TaxExceptionLine {
            get {
                return ResourceManager.GetString("poco_TaxExceptionLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax exemption.
        /// </summary>
        internal static string poco_TaxExemption {
            get {
                return ResourceManager.GetString("poco_TaxExemption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax group.
        /// </summary>
        internal static string poco_TaxGroup {
            get {
                return ResourceManager.GetString("poco_TaxGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax group line.
        /// </summary>
        internal static string poco_TaxGroupLine {
            get {
                return ResourceManager.GetString("poco_TaxGroupLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax group region.
        /// </summary>
        internal static string poco_TaxGroupRegion {
            get {
                return ResourceManager.GetString("poco_TaxGroupRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax rate.
        /// </summary>
        internal static string poco_TaxRate {
            get {
                return ResourceManager.GetString("poco_TaxRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Territory.
        /// </summary>
        internal static string poco_Territory {
            get {
                return ResourceManager.GetString("poco_Territory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction line.
        /// </summary>
        internal static string poco_TransactionLine {
            get {
                return ResourceManager.GetString("poco_TransactionLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poste transaxion.
        /// </summary>
        internal static string poco_TransaxionLog {
            get {
                // The key says TransaxionLog but shares its neutral text with poco_SCDocument.
                // Only the key decides which entry is read.
                return ResourceManager.GetString("poco_TransaxionLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poste transaxion parameter.
        /// </summary>
        internal static string poco_TransaxionLogParameter {
            get {
                // This is the parameter counterpart of poco_TransaxionLog. Its neutral text adds
                // "parameter" to the same base wording.
                return ResourceManager.GetString("poco_TransaxionLogParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger definition.
        /// </summary>
        internal static string poco_TriggerDefinition {
            get {
                return ResourceManager.GetString("poco_TriggerDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        internal static string poco_Unit {
            get {
                return ResourceManager.GetString("poco_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit conversion.
        /// </summary>
        internal static string poco_UnitConversion {
            get {
                return ResourceManager.GetString("poco_UnitConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web page.
        /// </summary>
        internal static string poco_WebPage {
            get {
                return ResourceManager.GetString("poco_WebPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web page type.
        /// </summary>
        internal static string poco_WebPageType {
            get {
                return ResourceManager.GetString("poco_WebPageType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly report.
        /// </summary>
        internal static string poco_WeeklyReport {
            get {
                // The weekly report keys (report, accounting setup, entry, on-hold payment,
                // payment) are separate entries. The payment texts say "entry" though their keys
                // do not.
                return ResourceManager.GetString("poco_WeeklyReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly report accounting setup.
        /// </summary>
        internal static string poco_WeeklyReportAccountingSetup {
            get {
                return ResourceManager.GetString("poco_WeeklyReportAccountingSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly report entry.
        /// </summary>
        internal static string poco_WeeklyReportEntry {
            get {
                return ResourceManager.GetString("poco_WeeklyReportEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly report entry on hold payment.
        /// </summary>
        internal static string poco_WeeklyReportOnHoldPayment {
            get {
                // The key leaves out "Entry", while the neutral text reads "Weekly report entry on
                // hold payment". Callers use the key.
                return ResourceManager.GetString("poco_WeeklyReportOnHoldPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly report entry payment.
        /// </summary>
        internal static string poco_WeeklyReportPayment {
            get {
                return ResourceManager.GetString("poco_WeeklyReportPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workstation.
        /// </summary>
        internal static string poco_Workstation {
            get {
                return ResourceManager.GetString("poco_Workstation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workstation group.
        /// </summary>
        internal static string poco_WorkstationGroup {
            get {
                return ResourceManager.GetString("poco_WorkstationGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workstation connection.
        /// </summary>
        internal static string poco_WorkstationInfo {
            get {
                // The key says WorkstationInfo while the neutral text is "Workstation connection".
                // Lookups go by the key only.
                return ResourceManager.GetString("poco_WorkstationInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workstation sale number.
        /// </summary>
        internal static string poco_WorkstationSaleNumber {
            get {
                return ResourceManager.GetString("poco_WorkstationSaleNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XRM service configuration.
        /// </summary>
        internal static string poco_XRMSetup {
            get {
                // XRMSetup follows the same pattern as the POS and SPX setup keys: one key each,
                // with no shared fallback among them.
                return ResourceManager.GetString("poco_XRMSetup", resourceCulture);
            }
        }
    }
}
