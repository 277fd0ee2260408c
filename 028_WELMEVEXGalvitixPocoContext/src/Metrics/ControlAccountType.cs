/*
 * Control account codes, one per kind of general ledger control account, from accounts receivable
 * at 010 to deposit fee at 290.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Permet d’identifier le type du comptes de contrôle GL utilisé dans Acomba
    public class ControlAccountType : SysEnumBase<ControlAccountType>
    {
        public const string None = "000_NONE";
        /// <summary>
        /// Receivable and payable control accounts take the first two codes, 010 and 020.
        /// </summary>
        public const string AccountReceivable = "010_ACCOUNTRECEIVABLE";
        public const string AccountPayable = "020_ACCOUNTPAYABLE";
        public const string PaymentDiscount = "030_PAYMENTDISCOUNT";
        public const string Interest = "040_INTEREST";
        public const string Deposit = "050_DEPOSIT";
        public const string Shipping = "060_SHIPPING";
        public const string InsufficientFunds = "070_INSUFFICIENTFUNDS";
        public const string Gap = "080_GAP";
        public const string ARPayment = "090_ARPAYMENT";
        public const string APPayment = "100_APPAYMENT";
        public const string OtherRevenue = "110_OTHERREVENUE";
        public const string Tax = "120_TAX";
        // *******Inventaire******* 
        public const string Sales = "130_SALES";
        public const string Purchase = "140_PURCHASE";
        /// <summary>
        /// Numbering jumps from 140 to 170 here, so 150 and 160 are unused codes.
        /// </summary>
        public const string Inventory = "170_INVENTORY";
        public const string CostOfGoodsSold = "180_COSTOFGOODSSOLD";
        public const string InventoryAdjustment = "190_INVENTORYADJUSTMENT";
        /// <summary>
        /// Another jump, from 190 to 210, leaves 200 unused.
        /// </summary>
        public const string InventoryVariation = "210_INVENTORYVARIATION";
        public const string Return = "220_RETURN";
        public const string ForeignExchangeVariation = "230_FOREIGNEXCHANGEVARIATION";
        public const string ForeignExchangeGainLoss = "240_FOREIGNEXCHANGEGAINLOSS";
        /// <summary>
        /// APPaymentDiscount and APShipping at 250 and 260 are separate codes from PaymentDiscount
        /// at 030 and Shipping at 060.
        /// </summary>
        public const string APPaymentDiscount = "250_APPAYMENTDISCOUNT";
        public const string APShipping = "260_APSHIPPING";
        public const string PennyRounding = "270_PENNYROUNDING";
        public const string Fee = "280_FEE";
        /// <summary>
        /// DepositFee, at 290, is distinct from both Deposit at 050 and Fee at 280.
        /// </summary>
        public const string DepositFee = "290_DEPOSITFEE";
    }
}
