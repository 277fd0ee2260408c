namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    /// <summary>
    /// Where the closing report result goes. The values are explicit and may be stored, so keep the
    /// existing numbers.
    /// </summary>
    public enum ReportDestinationEnum
    {
        /// <summary>
        /// L'idée est qu'on abandonne le calcul de rapport et que l'utilisateur obtienne un message qui lui indique qu'il a abandonne le calcul. 
        /// Ceci destiné à être employé dans le modes ou l'on choisi un rapport antèrieur.
        /// </summary>
        AbandonReport = 0,
        Batch = 1,
        PeriodCurrent = 2,
        PeriodOther = 3,
        DoNotTransfert = 4,
        /// <summary>
        /// ByDate has the value 5 here but 0 in TransferTypeEnum, so never cast one enum to the
        /// other.
        /// </summary>
        ByDate = 5,
        InterruptOperation = 6
    }
}
