using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common.Service.Contract
{
    /// <summary>
    /// Financial Ratio Calculation Mode. It is used when calculating ratios on P/L. E.g. For Service Level methods.
    /// </summary>
    [DataContract]
    public enum RatioMode
    {
        /// <summary>
        /// In this mode, it uses period range MinThreshold and MaxThreshold.
        /// </summary>
        [EnumMember]
        PeriodRange = 0,
        /// <summary>
        ///  In this mode, it uses current exercise and current period.
        /// </summary>
        [EnumMember]
        CurrentPeriod,
        /// <summary>
        ///  In this mode, it uses current exercise and period 1.
        /// </summary>
        [EnumMember]
        CurrentExercise,
        /// <summary>
        /// Implicitly numbered 3, after CurrentExercise. Inserting a member above it would renumber
        /// it, although data contract serialization sends the member name rather than the number.
        /// </summary>
        [EnumMember]
        SpecifiedExercise
    }
}
