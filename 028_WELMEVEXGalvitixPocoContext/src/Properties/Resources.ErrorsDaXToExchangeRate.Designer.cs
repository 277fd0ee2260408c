namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string ErrorDaXConnectionConfigDownloadDirectoryLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigDownloadDirectoryLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigEMailLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigEMailLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigFilePrefixLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigFilePrefixLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigFileSuffixLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigFileSuffixLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigPasswordLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigPasswordLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigPortLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigPortLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigStoreNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigStoreNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigSupplierCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigSupplierCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigTokenNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigTokenNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigURILength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigURILength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXConnectionConfigUserLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigUserLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJobLogDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorDaXJobLogDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJobLogElementFailedStepNameLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJobLogElementFailedStepNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJobLogElementLevelLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJobLogElementLevelLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJobLogElementSourceLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJobLogElementSourceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJSONActionLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONActionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJSONDataKeyLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONDataKeyLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJSONDataLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONDataLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJSONStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXJSONTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXReceivedFileFileStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXReceivedFileFileStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDaXReceivedFileNameLength__ {
            get {
                return ResourceManager.GetString("ErrorDaXReceivedFileNameLength__", resourceCulture);
            }
        }
        
        internal static string ErrorDaXStorePartnerPartnerNameLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXStorePartnerPartnerNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDeliveryCodeAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDeliveryCodeAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorDeliveryCodeDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorDeliveryCodeDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorDeliveryCodeLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorDeliveryCodeLegacyTaxCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDeliveryCodeNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorDeliveryCodeNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorDepositNumberInvalid {
            get {
                return ResourceManager.GetString("ErrorDepositNumberInvalid", resourceCulture);
            }
        }
        
        internal static string ErrorDepositNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDepositNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorDepositReceivedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDepositReceivedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorDepositSlipDepositSlipStateLength_ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipDepositSlipStateLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDepositSlipExternalReceiptAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDepositSlipExternalReceiptAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorDepositSlipExternalReceiptDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipExternalReceiptDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorDepositSlipNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorDepositSlipSetupTransfertToGLTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipSetupTransfertToGLTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDepositSlipStateLength_ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipStateLength_", resourceCulture);
            }
        }
        
        internal static string ErrorDescriptionOFXDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorDescriptionOFXDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorEFTAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorEFTAccountNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorEFTBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTBranchNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTBranchNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTBranchNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTDataCenterLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTDataCenterLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTDataCenterNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTDataCenterNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorEFTFileAccountNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileBranchNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileBranchNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTFileBranchNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileCreationNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTFileCreationNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileDataCenterLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileDataCenterLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileDataCenterNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTFileDataCenterNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileFileNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileFileNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileInstitutionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileInstitutionNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileInstitutionNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTFileInstitutionNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileOriginatorLongNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileOriginatorLongNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileOriginatorNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileOriginatorNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileOriginatorShortNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileOriginatorShortNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileSequenceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTFileSequenceOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileTransmissionLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileTransmissionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTFileTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTInstitutionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTInstitutionNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTInstitutionNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTInstitutionNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOperationFileFolderLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationFileFolderLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOperationFileNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationFileNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOperationPasswordLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationPasswordLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOperationTransmissionLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationTransmissionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOperationTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOperationURLLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationURLLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOperationUserNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationUserNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOriginatorFileCreationNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorFileCreationNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOriginatorOriginatorLongNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorOriginatorLongNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOriginatorOriginatorNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorOriginatorNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOriginatorOriginatorShortNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorOriginatorShortNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTOriginatorTestFileCreationNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorTestFileCreationNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTSequenceNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTSequenceNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionAccountNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionAccountNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionAccountNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionBranchNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionBranchNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionBranchNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionInstitutionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionInstitutionNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionInstitutionNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionInstitutionNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionNumberOfEarningsOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionNumberOfEarningsOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionPayPeriodOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionPayPeriodOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionRecipientFirstNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionRecipientFirstNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionRecipientNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionRecipientNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionRecipientNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionRecipientNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionReferenceNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionReferenceNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEFTTransactionTransactionNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionTransactionNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorEmailAddressLength {
            get {
                return ResourceManager.GetString("ErrorEmailAddressLength", resourceCulture);
            }
        }
        
        internal static string ErrorEmailAddressLength_ {
            get {
                return ResourceManager.GetString("ErrorEmailAddressLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEMailOperationTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorEMailOperationTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEmailTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorEmailTypeIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEntityRecordInfoCreatedByLength_ {
            get {
                return ResourceManager.GetString("ErrorEntityRecordInfoCreatedByLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEntityRecordInfoUpdatedByLength_ {
            get {
                return ResourceManager.GetString("ErrorEntityRecordInfoUpdatedByLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEnumLookupEnumIdLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupEnumIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEnumLookupEnumNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupEnumNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEnumLookupTypeEnumNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupTypeEnumNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEnumLookupValueEnumIdLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupValueEnumIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEnumLookupValueLanguageLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupValueLanguageLength_", resourceCulture);
            }
        }
        
        internal static string ErrorEnumLookupValueValueLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupValueValueLength_", resourceCulture);
            }
        }
        
        internal static string ErrorExchangeRateDateLimit {
            get {
                return ResourceManager.GetString("ErrorExchangeRateDateLimit", resourceCulture);
            }
        }
    }
}
