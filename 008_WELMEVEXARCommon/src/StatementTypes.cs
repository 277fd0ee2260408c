using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common {
    /// <summary>
    /// This class represents SysEnum constants related to StatementTypes SysEnum
    /// StatementTypes SysEnum contains system defined Subsystem specific values.
    /// Source schema:A0090, Source table: A0090.A0090C028
    /// </summary>   
    public class StatementTypes : SysEnumBase<StatementTypes> {
        /// <summary>
        /// [A0090C028_100_SUMMARRY] = 100_SUMMARY
        /// </summary>
        public const string Summary = "A0090C028_100_SUMMARRY";
        
        /// <summary>
        /// [A0090C029_200_DETAILED] = 200_DETAILED
        /// </summary>
        public const string Detailed = "A0090C029_200_DETAILED";
    }
}
