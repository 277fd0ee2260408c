namespace WELMEVEX.Galvitix.PocoContext.Properties {
    using A = global::A;
    
    
    internal partial class Resources {
        
        internal static string ErrorTransaxionLogLogOperationTypeLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1847411), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogOwnerEntityTypeLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1847494), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogParameterOperationTypeLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1847575), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogParentEntityTypeLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1847670), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue01Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1847753), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue02Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1847818), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue03Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1847883), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue04Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1847948), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue05Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848013), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue06Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848078), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue07Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848143), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue08Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848208), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue09Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848273), resourceCulture);
            }
        }
        
        internal static string ErrorTransaxionLogValue10Length_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848338), resourceCulture);
            }
        }
        
        internal static string ErrorTriggerDefinitionActionLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848403), resourceCulture);
            }
        }
        
        internal static string ErrorTriggerDefinitionBelongingToClassLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848474), resourceCulture);
            }
        }
        
        internal static string ErrorTriggerDefinitionEventLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848565), resourceCulture);
            }
        }
        
        internal static string ErrorTriggerDefinitionWithClassLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848634), resourceCulture);
            }
        }
        
        internal static string ErrorUdfDefinitionLabelLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848711), resourceCulture);
            }
        }
        
        internal static string ErrorUdfDefinitionMaskLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848772), resourceCulture);
            }
        }
        
        internal static string ErrorUdfDefinitionParentEntitySetNameLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848831), resourceCulture);
            }
        }
        
        internal static string ErrorUdfDefinitionToolTipLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848920), resourceCulture);
            }
        }
        
        internal static string ErrorUdfDefinitionTypeLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1848985), resourceCulture);
            }
        }
        
        internal static string ErrorUnitCodeLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849044), resourceCulture);
            }
        }
        
        internal static string ErrorUnitConversionFactortOutOfRange {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849085), resourceCulture);
            }
        }
        
        internal static string ErrorUnitDescriptionLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849158), resourceCulture);
            }
        }
        
        internal static string ErrorUnitNumberLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849215), resourceCulture);
            }
        }
        
        internal static string ErrorWarehouseDescriptionLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849262), resourceCulture);
            }
        }
        
        internal static string ErrorWarehouseNumberLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849329), resourceCulture);
            }
        }
        
        internal static string ErrorWebPageTypeDescriptionLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849386), resourceCulture);
            }
        }
        
        internal static string ErrorWebPageURLLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849457), resourceCulture);
            }
        }
        
        internal static string ErrorWeeklyReportClosedByLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849502), resourceCulture);
            }
        }
        
        internal static string ErrorWeeklyReportSortLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849567), resourceCulture);
            }
        }
        
        internal static string ErrorWeeklyReportStartedByLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849624), resourceCulture);
            }
        }
        
        internal static string ErrorWeeklyReportStepLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849691), resourceCulture);
            }
        }
        
        internal static string ErrorWeeklyReportTypeLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849748), resourceCulture);
            }
        }
        
        internal static string ErrorWidthOutOfRange {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849805), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationDescriptionLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849846), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationGroupDescriptionLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849917), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationGroupNumberLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1849998), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationInfoWorkstationNameLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850069), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationLegacyCodeLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850154), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationMachineNameLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850221), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationMachineSIDLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850290), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationNumberLength__ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850357), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationSaleNumberSaleNumberEndLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850418), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationSaleNumberSaleNumberNextLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850511), resourceCulture);
            }
        }
        
        internal static string ErrorWorkstationSaleNumberSaleNumberStartLength_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850606), resourceCulture);
            }
        }
        
        internal static string ExceptionLowerBoundNull {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850703), resourceCulture);
            }
        }
        
        internal static string ExceptionPropertyToCompareNotFound {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850750), resourceCulture);
            }
        }
        
        internal static string ExceptionPropertyToCompareNull {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850819), resourceCulture);
            }
        }
        
        internal static string ExceptionUpperBoundLowerThanLowerBound {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850880), resourceCulture);
            }
        }
        
        internal static string ExceptionUpperBoundNull {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1850957), resourceCulture);
            }
        }
        
        internal static string InvalidAccountErrorMessage {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851004), resourceCulture);
            }
        }
        
        internal static string InvalidCodePostZip {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851057), resourceCulture);
            }
        }
        
        internal static string IsBankCategory {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1582497), resourceCulture);
            }
        }
        
        internal static string MarginProfitOutOfRange {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851094), resourceCulture);
            }
        }

        internal static string poco_Account {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851139), resourceCulture);
            }
        }
        
        internal static string poco_AccountColumnSet {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851164), resourceCulture);
            }
        }
        
        internal static string poco_AccountDateBalance {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851207), resourceCulture);
            }
        }
        
        internal static string poco_AccountingAddress {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851254), resourceCulture);
            }
        }
        
        internal static string poco_AccountingBatch {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851299), resourceCulture);
            }
        }
        
        internal static string poco_AccountingBudget {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851340), resourceCulture);
            }
        }
        
        internal static string poco_AccountingBudgetScenario {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851383), resourceCulture);
            }
        }
        
        internal static string poco_AccountingColumn {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851442), resourceCulture);
            }
        }
        
        internal static string poco_AccountingSetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851485), resourceCulture);
            }
        }
        
        internal static string poco_AccountingTransaction {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851526), resourceCulture);
            }
        }
        
        internal static string poco_AccountingTransactionAddition {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851579), resourceCulture);
            }
        }
        
        internal static string poco_AccountMapping {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851648), resourceCulture);
            }
        }
        
        internal static string poco_AccountPeriodicBalance {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851687), resourceCulture);
            }
        }
        
        internal static string poco_AccountStatementFormat {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851742), resourceCulture);
            }
        }
        
        internal static string poco_AccountTaxParameter {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851797), resourceCulture);
            }
        }
        
        internal static string poco_ActionLogItem {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851846), resourceCulture);
            }
        }
        
        internal static string poco_Activity {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851883), resourceCulture);
            }
        }
        
        internal static string poco_ActivityBudget {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851910), resourceCulture);
            }
        }
        
        internal static string poco_ActivityBudgetAmount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1851949), resourceCulture);
            }
        }
        
        internal static string poco_ActivityBudgetScenario {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852000), resourceCulture);
            }
        }
        
        internal static string poco_ActivityComponent {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852055), resourceCulture);
            }
        }
        
        internal static string poco_ActivityDateBalance {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852100), resourceCulture);
            }
        }
        
        internal static string poco_ActivityPeriodicBalance {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852149), resourceCulture);
            }
        }
        
        internal static string poco_ActivitySegment {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852206), resourceCulture);
            }
        }
        
        internal static string poco_ActivitySegmentType {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852247), resourceCulture);
            }
        }
        
        internal static string poco_ActivitySetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852296), resourceCulture);
            }
        }
        
        internal static string poco_Address {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852333), resourceCulture);
            }
        }
        
        internal static string poco_AllocationLine {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852358), resourceCulture);
            }
        }
        
        internal static string poco_APAccountingSetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852397), resourceCulture);
            }
        }
        
        internal static string poco_APControlAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852442), resourceCulture);
            }
        }
        
        internal static string poco_APEntry {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852485), resourceCulture);
            }
        }
        
        internal static string poco_APPayment {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852510), resourceCulture);
            }
        }
        
        internal static string poco_APPaymentAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852539), resourceCulture);
            }
        }
        
        internal static string poco_APPaymentLine {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852582), resourceCulture);
            }
        }
        
        internal static string poco_APPaymentSchedule {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852619), resourceCulture);
            }
        }
        
        internal static string poco_APPaymentTerm {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852664), resourceCulture);
            }
        }
        
        internal static string poco_APPurchaseAmount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852701), resourceCulture);
            }
        }
        
        internal static string poco_APSetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852744), resourceCulture);
            }
        }
        
        internal static string poco_ARAccountingSetup {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852769), resourceCulture);
            }
        }
        
        internal static string poco_ARAccountingSetupCounter {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852814), resourceCulture);
            }
        }
        
        internal static string poco_ARAccountingSetupCounterPOS {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852873), resourceCulture);
            }
        }
        
        internal static string poco_ARControlAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852938), resourceCulture);
            }
        }
        
        internal static string poco_AREntry {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1852981), resourceCulture);
            }
        }
        
        internal static string poco_ARPaymentAccount {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853006), resourceCulture);
            }
        }
        
        internal static string poco_ARPaymentSchedule {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853049), resourceCulture);
            }
        }
        
        internal static string poco_ARPaymentTerm {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853094), resourceCulture);
            }
        }
        
        internal static string poco_ARReceipt {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1853131), resourceCulture);
            }
        }
    }
}
