namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string ErrorDaXConnectionConfigDownloadDirectoryLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigDownloadDirectoryLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigEMailLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigEMailLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigFilePrefixLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigFilePrefixLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigFileSuffixLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigFileSuffixLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigPasswordLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigPasswordLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigPortLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigPortLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigStoreNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigStoreNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigSupplierCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigSupplierCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigTokenNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigTokenNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigURILength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigURILength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXConnectionConfigUserLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXConnectionConfigUserLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJobLogDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorDaXJobLogDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJobLogElementFailedStepNameLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJobLogElementFailedStepNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJobLogElementLevelLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJobLogElementLevelLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJobLogElementSourceLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJobLogElementSourceLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJSONActionLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONActionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJSONDataKeyLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONDataKeyLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJSONDataLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONDataLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJSONStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXJSONTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXJSONTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXReceivedFileFileStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXReceivedFileFileStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXReceivedFileNameLength__ {
            get {
                return ResourceManager.GetString("ErrorDaXReceivedFileNameLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDaXStorePartnerPartnerNameLength_ {
            get {
                return ResourceManager.GetString("ErrorDaXStorePartnerPartnerNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDeliveryCodeAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDeliveryCodeAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDeliveryCodeDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorDeliveryCodeDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDeliveryCodeLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorDeliveryCodeLegacyTaxCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDeliveryCodeNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorDeliveryCodeNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositNumberInvalid {
            get {
                return ResourceManager.GetString("ErrorDepositNumberInvalid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDepositNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositReceivedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDepositReceivedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositSlipDepositSlipStateLength_ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipDepositSlipStateLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositSlipExternalReceiptAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDepositSlipExternalReceiptAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositSlipExternalReceiptDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipExternalReceiptDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositSlipNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositSlipSetupTransfertToGLTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipSetupTransfertToGLTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDepositSlipStateLength_ {
            get {
                return ResourceManager.GetString("ErrorDepositSlipStateLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorDescriptionOFXDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorDescriptionOFXDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorEFTAccountNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTBranchNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTBranchNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTBranchNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTDataCenterLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTDataCenterLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTDataCenterNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTDataCenterNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorEFTFileAccountNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileBranchNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileBranchNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTFileBranchNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileCreationNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTFileCreationNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileDataCenterLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileDataCenterLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileDataCenterNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTFileDataCenterNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileFileNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileFileNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileInstitutionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileInstitutionNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileInstitutionNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTFileInstitutionNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileOriginatorLongNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileOriginatorLongNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileOriginatorNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileOriginatorNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileOriginatorShortNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileOriginatorShortNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileSequenceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTFileSequenceOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileTransmissionLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileTransmissionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTFileTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTFileTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTInstitutionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTInstitutionNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTInstitutionNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTInstitutionNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOperationFileFolderLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationFileFolderLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOperationFileNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationFileNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOperationPasswordLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationPasswordLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOperationTransmissionLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationTransmissionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOperationTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOperationURLLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationURLLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOperationUserNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOperationUserNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOriginatorFileCreationNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorFileCreationNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOriginatorOriginatorLongNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorOriginatorLongNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOriginatorOriginatorNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorOriginatorNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOriginatorOriginatorShortNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorOriginatorShortNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTOriginatorTestFileCreationNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTOriginatorTestFileCreationNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTSequenceNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTSequenceNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionAccountNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionAccountNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionAccountNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionBranchNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionBranchNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionBranchNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionInstitutionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionInstitutionNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionInstitutionNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionInstitutionNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionNumberOfEarningsOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionNumberOfEarningsOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionPayPeriodOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionPayPeriodOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionRecipientFirstNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionRecipientFirstNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionRecipientNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionRecipientNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionRecipientNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionRecipientNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionReferenceNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionReferenceNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEFTTransactionTransactionNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorEFTTransactionTransactionNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEmailAddressLength {
            get {
                return ResourceManager.GetString("ErrorEmailAddressLength", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEmailAddressLength_ {
            get {
                return ResourceManager.GetString("ErrorEmailAddressLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEMailOperationTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorEMailOperationTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEmailTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorEmailTypeIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEntityRecordInfoCreatedByLength_ {
            get {
                return ResourceManager.GetString("ErrorEntityRecordInfoCreatedByLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEntityRecordInfoUpdatedByLength_ {
            get {
                return ResourceManager.GetString("ErrorEntityRecordInfoUpdatedByLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEnumLookupEnumIdLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupEnumIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEnumLookupEnumNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupEnumNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEnumLookupTypeEnumNameLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupTypeEnumNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEnumLookupValueEnumIdLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupValueEnumIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEnumLookupValueLanguageLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupValueLanguageLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorEnumLookupValueValueLength_ {
            get {
                return ResourceManager.GetString("ErrorEnumLookupValueValueLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExchangeRateDateLimit {
            get {
                return ResourceManager.GetString("ErrorExchangeRateDateLimit", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
    }
}
