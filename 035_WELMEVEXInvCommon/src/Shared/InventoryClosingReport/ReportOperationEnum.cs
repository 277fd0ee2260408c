namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    /// <summary>
    /// Ceci indique l'opératoire ou aboutir en temps que résultat de la méthode calculer.
    /// Tel quel le rapport de clôture ne peut jamais atterrir dans la base d'entrepôt de données.
    /// On emploi une autre valeur de la même énumération pour déterminer si on transfert.
    /// il semble donc que l'on veuille conserver le transfert comme étant un paramètre séparé
    /// et non la responsabilité de Calculate.
    /// </summary>
    public enum ReportOperationEnum
    {
        /// <summary>
        /// Zero is the cancelled state, so a value that was never set reads as a cancelled report.
        /// </summary>
        ReportCancelled = 0,
        Archive = 1,
        Consultation = 2,
        /// <summary>
        /// This value is used to decide whether the report is transferred, which keeps the transfer
        /// as a separate parameter.
        /// </summary>
        Transfert = 3,
        FixIncompleteReport = 4
    }
}
