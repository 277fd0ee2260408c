using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.Reports
{
    /// <summary>
    /// Simple class to keep the list of Product Types for the APR Report.
    /// </summary>
    public class APRProductTypes : SysEnumBase<APRProductTypes>
    {
        /// <summary>
        /// Empty constructor; the base type supplies any item handling.
        /// </summary>
        public APRProductTypes()
        {
        }

        /// <summary>
        /// Const strings are compiled into callers, so changing a value requires rebuilding them.
        /// </summary>
        public const string AllProducts = "A0542C004_TypeAll";
        public const string Regular = "A0542C004_TypeRegular";
        public const string Kit = "A0542C004_TypeKit";
        public const string Service = "A0542C004_TypeService";
    }
}
