namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {

        internal static string e020_AS_OWNER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1760898), resourceCulture);
            }
        }

        internal static string e020_AVERAGE_COST {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1760925), resourceCulture);
            }
        }
        
        internal static string e020_BALANCEFORWARD {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1760960), resourceCulture);
            }
        }
        
        internal static string e020_BALANCESHEET {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1760999), resourceCulture);
            }
        }
        
        internal static string e020_BEHAVIOR_CONFIRM_AND_PRINT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761034), resourceCulture);
            }
        }
        
        internal static string e020_BO_ONLY {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761097), resourceCulture);
            }
        }
        
        internal static string e020_BUDGET {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761122), resourceCulture);
            }
        }
        
        internal static string e020_BYPERIOD {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761145), resourceCulture);
            }
        }
        
        internal static string e020_CFSTUB {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761172), resourceCulture);
            }
        }
        
        internal static string e020_CHARGE_AND_CARRY {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761195), resourceCulture);
            }
        }
        
        internal static string e020_CHECK {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761238), resourceCulture);
            }
        }
        
        internal static string e020_CHECK_1 {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761259), resourceCulture);
            }
        }
        
        internal static string e020_COUNTRY_REGION {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761284), resourceCulture);
            }
        }
        
        internal static string e020_CREDIT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761323), resourceCulture);
            }
        }
        
        internal static string e020_CREDITMARGIN {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761346), resourceCulture);
            }
        }
        
        internal static string e020_CUSTOMER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761381), resourceCulture);
            }
        }
        
        internal static string e020_DEPOSIT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761408), resourceCulture);
            }
        }
        
        internal static string e020_DEPOSIT1 {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761433), resourceCulture);
            }
        }
        
        internal static string e020_DETAIL {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761460), resourceCulture);
            }
        }
        
        internal static string e020_DETAILLED {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761483), resourceCulture);
            }
        }
        
        internal static string e020_DETAILTOTAL {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761512), resourceCulture);
            }
        }
        
        internal static string e020_DIRECTDEPOSIT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761545), resourceCulture);
            }
        }
        
        internal static string e020_ECOFEE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761582), resourceCulture);
            }
        }
        
        internal static string e020_EFT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761605), resourceCulture);
            }
        }
        
        internal static string e020_ENDOFMONTH {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761622), resourceCulture);
            }
        }
        
        internal static string e020_FILE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761653), resourceCulture);
            }
        }
        
        internal static string e020_FINANCIALREPORT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761672), resourceCulture);
            }
        }
        
        internal static string e020_FLOATING {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761713), resourceCulture);
            }
        }
        
        internal static string e020_FTPS {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761740), resourceCulture);
            }
        }
        
        internal static string e020_GLOBALAMOUNT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761759), resourceCulture);
            }
        }
        
        internal static string e020_HIGHER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761794), resourceCulture);
            }
        }
        
        internal static string e020_INACTIVE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761817), resourceCulture);
            }
        }
        
        internal static string e020_INCLUDE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761844), resourceCulture);
            }
        }
        
        internal static string e020_INCOMESTATEMENT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761869), resourceCulture);
            }
        }
        
        internal static string e020_INVOICE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761910), resourceCulture);
            }
        }
        
        internal static string e020_INVOICE_RESERVAL {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761935), resourceCulture);
            }
        }
        
        internal static string e020_LAST_COST {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1761978), resourceCulture);
            }
        }
        
        internal static string e020_MEDIUM {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762007), resourceCulture);
            }
        }
        
        internal static string e020_ONE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762030), resourceCulture);
            }
        }
        
        internal static string e020_OVERDUE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762047), resourceCulture);
            }
        }
        
        internal static string e020_PAPER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762072), resourceCulture);
            }
        }
        
        internal static string e020_PAYMENT_MODE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762093), resourceCulture);
            }
        }
        
        internal static string e020_PAYMENTMODE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762128), resourceCulture);
            }
        }
        
        internal static string e020_PAYROLLDIRECTDEPOSIT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762161), resourceCulture);
            }
        }
        
        internal static string e020_PERCENTAGE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762212), resourceCulture);
            }
        }
        
        internal static string e020_PERCENTAGE1 {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762243), resourceCulture);
            }
        }
        
        internal static string e020_PERIODIC {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762276), resourceCulture);
            }
        }
        
        internal static string e020_PERIODTOYEARPERIODIC {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762303), resourceCulture);
            }
        }
        
        internal static string e020_POSDEPOSIT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762354), resourceCulture);
            }
        }
        
        internal static string e020_PRICE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762385), resourceCulture);
            }
        }
        
        internal static string e020_PRICE_MANDATORY {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762406), resourceCulture);
            }
        }
        
        internal static string e020_PRODUCT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762447), resourceCulture);
            }
        }
        
        internal static string e020_PRODUCT_RETURN {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762472), resourceCulture);
            }
        }
        
        internal static string e020_PROFIT_ON_COST {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762511), resourceCulture);
            }
        }
        
        internal static string e020_PROMOTION {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762550), resourceCulture);
            }
        }
        
        internal static string e020_PURCHASE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762579), resourceCulture);
            }
        }
        
        internal static string e020_PURCHASE_ {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762606), resourceCulture);
            }
        }
        
        internal static string e020_RATIO {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762635), resourceCulture);
            }
        }
        
        internal static string e020_RECEIPT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762656), resourceCulture);
            }
        }
        
        internal static string e020_REIMBURSEMENT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762681), resourceCulture);
            }
        }
        
        internal static string e020_SALESREP {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762718), resourceCulture);
            }
        }
        
        internal static string e020_SERVICE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762745), resourceCulture);
            }
        }
        
        internal static string e020_SPECIFIC {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762770), resourceCulture);
            }
        }
        
        internal static string e020_SUPPLIER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762797), resourceCulture);
            }
        }
        
        internal static string e020_TRANSFERED {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762824), resourceCulture);
            }
        }
        
        internal static string e020_TransferStatus_BalanceSheet {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762855), resourceCulture);
            }
        }
        
        internal static string e020_UNAVAILABLE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762920), resourceCulture);
            }
        }
        
        internal static string e020_VOID {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762953), resourceCulture);
            }
        }
        
        internal static string e020_WARNING {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762972), resourceCulture);
            }
        }
        
        internal static string e020_WARRANTY {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1762997), resourceCulture);
            }
        }
        
        internal static string e020_WEEKLY {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763024), resourceCulture);
            }
        }
        
        internal static string e020_WRDETAILED {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763047), resourceCulture);
            }
        }
        
        internal static string e020_WRTRANSACTIONNUMBER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763078), resourceCulture);
            }
        }
        
        internal static string e020_WRTRANSFERED {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763127), resourceCulture);
            }
        }
        
        internal static string e025_CHARGE_AND_DELIVER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763162), resourceCulture);
            }
        }
        
        internal static string e025_ENDOFMONTH {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763209), resourceCulture);
            }
        }
        
        internal static string e030_ACCOUNT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763240), resourceCulture);
            }
        }
        
        internal static string e030_ADJUSTMENT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763265), resourceCulture);
            }
        }
        
        internal static string e030_ALIAS {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763296), resourceCulture);
            }
        }
        
        internal static string e030_APINTERESTCHARGE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763317), resourceCulture);
            }
        }
        
        internal static string e030_APSUSPENDED {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763360), resourceCulture);
            }
        }
        
        internal static string e030_AR {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763393), resourceCulture);
            }
        }
        
        internal static string e030_ARINCOMEDEFAULTACCOUNT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763408), resourceCulture);
            }
        }
        
        internal static string e030_ARSETTLEMENTSEQUENCEID {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763463), resourceCulture);
            }
        }
        
        internal static string e030_BIWEEKLY {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763518), resourceCulture);
            }
        }
        
        internal static string e030_BO_AND_REMARKS {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763545), resourceCulture);
            }
        }
        
        internal static string e030_BYDATE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763584), resourceCulture);
            }
        }
        
        internal static string e030_CFSECONDSTUB {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763607), resourceCulture);
            }
        }
        
        internal static string e030_CLOSED {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763642), resourceCulture);
            }
        }
        
        internal static string e030_CLOSING {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763665), resourceCulture);
            }
        }
        
        internal static string e030_COMPARISON {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763690), resourceCulture);
            }
        }
        
        internal static string e030_CREDIT_AUTORISATION_CODE_NEEDED {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763721), resourceCulture);
            }
        }
        
        internal static string e030_CUSTOMER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763794), resourceCulture);
            }
        }
        
        internal static string e030_DATE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763821), resourceCulture);
            }
        }
        
        internal static string e030_DEPOSIT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763840), resourceCulture);
            }
        }
        
        internal static string e030_DIRECTPAYMENT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763865), resourceCulture);
            }
        }
        
        internal static string e030_DISTRIBUTOR {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763902), resourceCulture);
            }
        }
        
        internal static string e030_EMAILANDPAPER {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763935), resourceCulture);
            }
        }
        
        internal static string e030_ENTRY {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763972), resourceCulture);
            }
        }
        
        internal static string e030_ERROR {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1763993), resourceCulture);
            }
        }
        
        internal static string e030_FIFO {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1764014), resourceCulture);
            }
        }
        
        internal static string e030_GLOBAL {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1764033), resourceCulture);
            }
        }
        
        internal static string e030_INTERESTCHARGE {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1764056), resourceCulture);
            }
        }
        
        internal static string e030_INTERNET {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1764095), resourceCulture);
            }
        }
        
        internal static string e030_INVOICED {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1764122), resourceCulture);
            }
        }
        
        internal static string e030_KIT {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1764149), resourceCulture);
            }
        }
        
        internal static string e030_LAYAWAY {
            get {
                return ResourceManager.GetString(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1764166), resourceCulture);
            }
        }
    }
}
