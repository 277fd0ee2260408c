namespace WELMEVEX.CompanyBase.Common.Shared.ImportErrorUtil
{
    /// <summary>
    /// Errors source type for ADX import
    /// </summary>
    public enum ImportErrorSourceType
    {   
        /// <summary>
        /// error occured when the rule is starting
        /// </summary>
        StartBlock = 0,
        /// <summary>
        /// error occured when the current block is reading data
        /// </summary>
        Reader = 1,
        /// <summary>
        /// error occured when the rule is ending
        /// </summary>
        EndBlock = 2,
        /// <summary>
        /// error occured in the current action
        /// </summary>
        Action = 3,
        /// <summary>
        /// error occured when the importManager is reading file
        /// </summary>
        Manager = 4,
        /// <summary>
        /// error occured when the current block saving data
        /// </summary>
        Business = 5,
        /// <summary>
        /// error occured when the import manager is validating data before saving then
        /// </summary>
        Validation = 6
    }
}
