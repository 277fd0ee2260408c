// Resource properties that the entity files read and that no designer file declared. Written in the
// designer's own pattern. Their texts are not known and no .resx ships: like every key of this class, they find no text at run time.
namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string ActionLogItemAction {
            get {
                return ResourceManager.GetString("ActionLogItemAction", resourceCulture);
            }
        }
        
        internal static string ActionLogItemDate {
            get {
                return ResourceManager.GetString("ActionLogItemDate", resourceCulture);
            }
        }
        
        internal static string ActionLogItemTargetReference {
            get {
                return ResourceManager.GetString("ActionLogItemTargetReference", resourceCulture);
            }
        }
        
        internal static string ActionLogItemTargetTotal {
            get {
                return ResourceManager.GetString("ActionLogItemTargetTotal", resourceCulture);
            }
        }
        
        internal static string AttemptToModifyKeyOnTrackableObject {
            get {
                return ResourceManager.GetString("AttemptToModifyKeyOnTrackableObject", resourceCulture);
            }
        }
        
        internal static string BARCODE_SEARCH {
            get {
                return ResourceManager.GetString("BARCODE_SEARCH", resourceCulture);
            }
        }
        
        internal static string BUILD_DEFAULTS_METHOD_NAME {
            get {
                return ResourceManager.GetString("BUILD_DEFAULTS_METHOD_NAME", resourceCulture);
            }
        }
        
        internal static string ChangeTrackingKeyChangeException {
            get {
                return ResourceManager.GetString("ChangeTrackingKeyChangeException", resourceCulture);
            }
        }
        
        internal static string ChangeTrackingObjectStateUnchanged {
            get {
                return ResourceManager.GetString("ChangeTrackingObjectStateUnchanged", resourceCulture);
            }
        }
        
        internal static string ChangeTrackingSetCollectionException {
            get {
                return ResourceManager.GetString("ChangeTrackingSetCollectionException", resourceCulture);
            }
        }
        
        internal static string ConstructorInitializeMethod {
            get {
                return ResourceManager.GetString("ConstructorInitializeMethod", resourceCulture);
            }
        }
        
        internal static string ContactIdPropertyName {
            get {
                return ResourceManager.GetString("ContactIdPropertyName", resourceCulture);
            }
        }
        
        internal static string ContactPropertyName {
            get {
                return ResourceManager.GetString("ContactPropertyName", resourceCulture);
            }
        }
        
        internal static string DAILYREPORT_PROPERTY__SEARCH_QUERY {
            get {
                return ResourceManager.GetString("DAILYREPORT_PROPERTY__SEARCH_QUERY", resourceCulture);
            }
        }
        
        internal static string ErrorCantUpdateIdentityPKChange {
            get {
                return ResourceManager.GetString("ErrorCantUpdateIdentityPKChange", resourceCulture);
            }
        }
        
        internal static string ErrorChangingKey {
            get {
                return ResourceManager.GetString("ErrorChangingKey", resourceCulture);
            }
        }
        
        internal static string ErrorDaXReceivedFileIdPkCannotBeChanged_ {
            get {
                return ResourceManager.GetString("ErrorDaXReceivedFileIdPkCannotBeChanged_", resourceCulture);
            }
        }
        
        internal static string ErrorObjectIdChange {
            get {
                return ResourceManager.GetString("ErrorObjectIdChange", resourceCulture);
            }
        }
        
        internal static string Error_CannotChangeCollection {
            get {
                return ResourceManager.GetString("Error_CannotChangeCollection", resourceCulture);
            }
        }
        
        internal static string Error_PrimaryKeysAreReadOnly {
            get {
                return ResourceManager.GetString("Error_PrimaryKeysAreReadOnly", resourceCulture);
            }
        }
        
        internal static string ExceptionChangingKeys {
            get {
                return ResourceManager.GetString("ExceptionChangingKeys", resourceCulture);
            }
        }
        
        internal static string ExceptionEntityIdModified {
            get {
                return ResourceManager.GetString("ExceptionEntityIdModified", resourceCulture);
            }
        }
        
        internal static string ExceptionIdChange_ {
            get {
                return ResourceManager.GetString("ExceptionIdChange_", resourceCulture);
            }
        }
        
        internal static string ExceptionIdNoModify {
            get {
                return ResourceManager.GetString("ExceptionIdNoModify", resourceCulture);
            }
        }
        
        internal static string ExceptionIdOfEntityCannotBeChanged {
            get {
                return ResourceManager.GetString("ExceptionIdOfEntityCannotBeChanged", resourceCulture);
            }
        }
        
        internal static string ExceptionIdentifyingPropertyModified {
            get {
                return ResourceManager.GetString("ExceptionIdentifyingPropertyModified", resourceCulture);
            }
        }
        
        internal static string ExceptionPKCannotChange {
            get {
                return ResourceManager.GetString("ExceptionPKCannotChange", resourceCulture);
            }
        }
        
        internal static string ExceptionPrimaryKeyModified {
            get {
                return ResourceManager.GetString("ExceptionPrimaryKeyModified", resourceCulture);
            }
        }
        
        internal static string ExceptionPrimaryKeyReadOnly {
            get {
                return ResourceManager.GetString("ExceptionPrimaryKeyReadOnly", resourceCulture);
            }
        }
        
        internal static string ExceptionTrackedChangesCollections {
            get {
                return ResourceManager.GetString("ExceptionTrackedChangesCollections", resourceCulture);
            }
        }
        
        internal static string ExceptionWritingToReadOnlyProperty {
            get {
                return ResourceManager.GetString("ExceptionWritingToReadOnlyProperty", resourceCulture);
            }
        }
        
        internal static string FieldARAccountingSetup {
            get {
                return ResourceManager.GetString("FieldARAccountingSetup", resourceCulture);
            }
        }
        
        internal static string FieldARAccountingSetupId {
            get {
                return ResourceManager.GetString("FieldARAccountingSetupId", resourceCulture);
            }
        }
        
        internal static string FieldId {
            get {
                return ResourceManager.GetString("FieldId", resourceCulture);
            }
        }
        
        internal static string FieldSaleNumberEnd {
            get {
                return ResourceManager.GetString("FieldSaleNumberEnd", resourceCulture);
            }
        }
        
        internal static string FieldSaleNumberNext {
            get {
                return ResourceManager.GetString("FieldSaleNumberNext", resourceCulture);
            }
        }
        
        internal static string FieldSaleNumberStart {
            get {
                return ResourceManager.GetString("FieldSaleNumberStart", resourceCulture);
            }
        }
        
        internal static string FieldTimeStamp {
            get {
                return ResourceManager.GetString("FieldTimeStamp", resourceCulture);
            }
        }
        
        internal static string FieldWorkstation {
            get {
                return ResourceManager.GetString("FieldWorkstation", resourceCulture);
            }
        }
        
        internal static string FieldWorkstationId {
            get {
                return ResourceManager.GetString("FieldWorkstationId", resourceCulture);
            }
        }
        
        internal static string FileAttachementSearchQueryString {
            get {
                return ResourceManager.GetString("FileAttachementSearchQueryString", resourceCulture);
            }
        }
        
        internal static string INVALID_ID_CHANGE {
            get {
                return ResourceManager.GetString("INVALID_ID_CHANGE", resourceCulture);
            }
        }
        
        internal static string IdPropertyName {
            get {
                return ResourceManager.GetString("IdPropertyName", resourceCulture);
            }
        }
        
        internal static string InvalidActionUpdateCollection {
            get {
                return ResourceManager.GetString("InvalidActionUpdateCollection", resourceCulture);
            }
        }
        
        internal static string MembershipCondition_NoKeyPropertyChange {
            get {
                return ResourceManager.GetString("MembershipCondition_NoKeyPropertyChange", resourceCulture);
            }
        }
        
        internal static string NavigationPropertyIsNotTrackable {
            get {
                return ResourceManager.GetString("NavigationPropertyIsNotTrackable", resourceCulture);
            }
        }
        
        internal static string PagingSearchId {
            get {
                return ResourceManager.GetString("PagingSearchId", resourceCulture);
            }
        }
        
        internal static string POCO_IdentityPropertyChange {
            get {
                return ResourceManager.GetString("POCO_IdentityPropertyChange", resourceCulture);
            }
        }
        
        internal static string POCO_SetAceptTransaction {
            get {
                return ResourceManager.GetString("POCO_SetAceptTransaction", resourceCulture);
            }
        }
        
        internal static string PocoNoSearchString {
            get {
                return ResourceManager.GetString("PocoNoSearchString", resourceCulture);
            }
        }
        
        internal static string PricingListItemSearch {
            get {
                return ResourceManager.GetString("PricingListItemSearch", resourceCulture);
            }
        }
        
        internal static string PrimaryKeyCannotBeTouched {
            get {
                return ResourceManager.GetString("PrimaryKeyCannotBeTouched", resourceCulture);
            }
        }
        
        internal static string ProductSearch_SearchQuery {
            get {
                return ResourceManager.GetString("ProductSearch_SearchQuery", resourceCulture);
            }
        }
        
        internal static string QRYDaXJobLog {
            get {
                return ResourceManager.GetString("QRYDaXJobLog", resourceCulture);
            }
        }
        
        internal static string QueryBankAccount_ {
            get {
                return ResourceManager.GetString("QueryBankAccount_", resourceCulture);
            }
        }
        
        internal static string QueryDaXReceivedFileItems {
            get {
                return ResourceManager.GetString("QueryDaXReceivedFileItems", resourceCulture);
            }
        }
        
        internal static string QueryTaxRateSearch {
            get {
                return ResourceManager.GetString("QueryTaxRateSearch", resourceCulture);
            }
        }
        
        internal static string SPXSetup_SearchQuery {
            get {
                return ResourceManager.GetString("SPXSetup_SearchQuery", resourceCulture);
            }
        }
        
        internal static string SaleDistributionQuery {
            get {
                return ResourceManager.GetString("SaleDistributionQuery", resourceCulture);
            }
        }
        
        internal static string SearchQueryEFTOperation_ {
            get {
                return ResourceManager.GetString("SearchQueryEFTOperation_", resourceCulture);
            }
        }
        
        internal static string SearchQueryFeeItem {
            get {
                return ResourceManager.GetString("SearchQueryFeeItem", resourceCulture);
            }
        }
        
        internal static string SearchQueryWorkstationSaleNumbers {
            get {
                return ResourceManager.GetString("SearchQueryWorkstationSaleNumbers", resourceCulture);
            }
        }
        
        internal static string TaxGroupSearchQuery {
            get {
                return ResourceManager.GetString("TaxGroupSearchQuery", resourceCulture);
            }
        }
        
        internal static string TimeStampPropertyName {
            get {
                return ResourceManager.GetString("TimeStampPropertyName", resourceCulture);
            }
        }
        
        internal static string WebPageIdPropertyName {
            get {
                return ResourceManager.GetString("WebPageIdPropertyName", resourceCulture);
            }
        }
        
        internal static string WebPageOnNewConstructedPropertyName {
            get {
                return ResourceManager.GetString("WebPageOnNewConstructedPropertyName", resourceCulture);
            }
        }
        
        internal static string WebPageRule {
            get {
                return ResourceManager.GetString("WebPageRule", resourceCulture);
            }
        }
        
        internal static string WebPageTypeIdPropertyName {
            get {
                return ResourceManager.GetString("WebPageTypeIdPropertyName", resourceCulture);
            }
        }
        
        internal static string WebPageTypePropertyName {
            get {
                return ResourceManager.GetString("WebPageTypePropertyName", resourceCulture);
            }
        }
        
        internal static string WebPageURLPropertyName {
            get {
                return ResourceManager.GetString("WebPageURLPropertyName", resourceCulture);
            }
        }
        
        internal static string WELMEVEXUtilitiesLibrary {
            get {
                return ResourceManager.GetString("WELMEVEXUtilitiesLibrary", resourceCulture);
            }
        }
    }
}
