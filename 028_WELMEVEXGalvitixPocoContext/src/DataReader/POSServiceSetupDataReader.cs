/*
 * Flattens POSServiceSetup objects into 24-column IDataReader rows. AddPoco builds one array per
 * object and appends it to the rows collection inherited from BaseDataReader. GetName names the
 * same ordinals and FieldCount reports 24, so the three must change together. Adding a property
 * means adding a case, putting an array slot at the same position and raising the count.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class POSServiceSetupDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public POSServiceSetupDataReader()
        {        
        }
        
        public override int FieldCount
        {
            // Equals the 24 cases in GetName (0 to 23) and the 24 values AddPoco stores.
            get { return 24; }
        }
        
        public override string GetName(int i)
        {
            switch (i)
            {
            case 0:
                return "Id";
            case 1:
                return "TimeStamp";
            case 2:
                return "PercentDecimalPlace";
            case 3:
                return "QuantityDecimalPlace";
            case 4:
                return "InvoiceInterval";
            case 5:
                return "CashManagement";
            case 6:
                return "GlobalDiscount";
            case 7:
                return "CashOutPaidOutAccountId";
            case 8:
                return "CashCustomerLanguage";
            case 9:
                return "IsActiveIntegratedPaymentSystems";
            case 10:
                return "IPSProcessor";
            case 11:
                return "IPSSoftware";
            case 12:
                return "IPSSoftwareIP";
            case 13:
                return "IPSSoftwarePortNumber";
            case 14:
                return "IPSMerchantNumber";
            case 15:
                return "IsPrintCustomerIPSReceipt";
            case 16:
                return "IsPrintMerchantIPSReceiptIPS";
            case 17:
                return "IsActiveIPSTransactionDetailsPrint";
            case 18:
                return "IsAllowIPSBatchClosingOnPOSClosing";
            case 19:
                return "IPSProcessorIP";
            case 20:
                return "IPSProcessorPortNumber";
            case 21:
                return "IsIPSCustomAdvancedParameters";
            case 22:
                return "IsVariableCUPActive";
            case 23:
                return "VariableCUPPrefixes";
            default:
                // Out-of-range ordinals, including 24, return an empty string instead of throwing.
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (POSServiceSetup)poco;
            // Values keep GetName's order: for example, index 13 is IPSSoftwarePortNumber and
            // index 23 is VariableCUPPrefixes. CashManagement, CashOutPaidOutAccountId,
            // CashCustomerLanguage and IPSMerchantNumber become DBNull.Value when null, and the
            // other twenty values are stored as they are. A poco of another type makes the cast
            // throw InvalidCastException, and a null poco fails on the first property read.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.PercentDecimalPlace,
                     i.QuantityDecimalPlace,
                     i.InvoiceInterval,
                     (object)i.CashManagement ?? System.DBNull.Value,
                     i.GlobalDiscount,
                     (object)i.CashOutPaidOutAccountId ?? System.DBNull.Value,
                     (object)i.CashCustomerLanguage ?? System.DBNull.Value,
                     i.IsActiveIntegratedPaymentSystems,
                     i.IPSProcessor,
                     i.IPSSoftware,
                     i.IPSSoftwareIP,
                     i.IPSSoftwarePortNumber,
                     (object)i.IPSMerchantNumber ?? System.DBNull.Value,
                     i.IsPrintCustomerIPSReceipt,
                     i.IsPrintMerchantIPSReceiptIPS,
                     i.IsActiveIPSTransactionDetailsPrint,
                     i.IsAllowIPSBatchClosingOnPOSClosing,
                     i.IPSProcessorIP,
                     i.IPSProcessorPortNumber,
                     i.IsIPSCustomAdvancedParameters,
                     i.IsVariableCUPActive,
                     i.VariableCUPPrefixes
                     });
        }
    }
}
