namespace WELMEVEX
{
    /// <summary>
    /// Specifies the priority for a log entry.
    /// </summary>
    public enum Priority
    {
        /// <summary>
        /// Specifies that the entry have the lowest priority.
        /// </summary>
        Lowest,
        /// <summary>
        /// Specifies that the entry have a lower priority
        /// </summary>
        Low,
        /// <summary>
        /// Specifies that the entry have a normal priority
        /// </summary>
        Normal,
        /// <summary>
        /// Specifies that the entry have a higher priority
        /// </summary>
        High,
        /// <summary>
        /// Specifies that the entry have the higher priority.
        /// </summary>
        Highest
    }
}
