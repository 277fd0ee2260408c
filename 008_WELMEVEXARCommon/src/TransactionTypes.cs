using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common {
    /// <summary>
    /// This class represents SysEnum constants related to TransactionTypes SysEnum
    /// TransactionTypes SysEnum contains system defined Subsystem specific values.
    /// Source schema:A0110, Source table: A0110.A0110C004
    /// </summary>   
    public class TransactionTypes : SysEnumBase<TransactionTypes> {
        /// <summary>
        /// [0] = CREDIT
        /// </summary>
        public const string Credit = "0";
        
        /// <summary>
        /// [1] = INVOICE
        /// </summary>
        public const string Invoice = "1";
    }
}
