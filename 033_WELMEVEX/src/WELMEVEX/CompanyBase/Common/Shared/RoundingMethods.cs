namespace WELMEVEX.CompanyBase.Common.Shared
{

    /// 
    /// lists of the different rounding methods
    /// 
    public enum RoundingMethods
    {
        /// 
        /// true rounding
        /// 
        TrueRounding = 0,
    }

}
