namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// Kind of change recorded on a transaction line, including pending lines and reordering.
    /// </summary>
    public enum TransactionLineChangeType
    {
        /// <summary>
        /// Ligne ajoutée.
        /// </summary>
        addedLine,
        /// <summary>
        /// Ligne modifié
        /// </summary>
        modifiedLine,
        /// <summary>
        /// Ligne en attente de création
        /// </summary>
        PendingLine,
        /// <summary>
        /// Changement de séquence
        /// </summary>
        SequenceChange,
        /// <summary>
        /// Ligne retirée.
        /// </summary>
        removedLine
    }
}
