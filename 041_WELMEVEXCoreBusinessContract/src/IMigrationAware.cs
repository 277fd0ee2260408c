namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// Implement this interface for all COBusiness object that need to behave differently on a migration version
    /// </summary>
    public interface IMigrationAware
    {
        /// <summary>
        /// Gets or sets a value indicating whether the migration mode is active.
        /// </summary>
        bool IsMigrationMode { get; set; }
    }
}
