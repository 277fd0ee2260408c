using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common {
    /// <summary>
    /// This class represents SysEnum constants related to TrialBalanceTypes SysEnum
    /// TrialBalanceTypes SysEnum contains system defined Subsystem specific values.
    /// Source schema:A0110, Source table: A0110.A0110C002
    /// </summary>   
    public class TrialBalanceTypes : SysEnumBase<TrialBalanceTypes> {
        /// <summary>
        /// [A0110C002_100_INVOICE] = INVOICE
        /// </summary>
        public const string Invoice = "A0110C002_100_INVOICE";
        
        /// <summary>
        /// [A0110C003_200_DEPOSIT] = DEPOSIT
        /// </summary>
        public const string Deposit = "A0110C003_200_DEPOSIT";
    }
}
