namespace WELMEVEX.Accounting.Common.Service.Contract.Faults
{
    /// <summary>
    /// Business rule faults
    /// </summary>
    public static class BusinessRuleFaults
    {
        /// <summary>
        /// TransactionReportWithTransactionType fault
        /// </summary>
        public const int TransactionReportTransactionTypeFault = 1;
    }
    /// <summary>
    /// Service faults
    /// </summary>
    public static class ServiceFaults
    {
        /// <summary>
        /// IsAlphaNum fault
        /// </summary>
        public const int IsAlphaNumFault = 1;
        /// <summary>
        /// IsMaxAccountNumberLength fault
        /// </summary>
        public const int IsMaxAccountNumberLengthFault = 2;
        /// <summary>
        /// IsNonSegmentedMaxActivityLength fault
        /// </summary>
        public const int IsNonSegmentedMaxActivityLengthFault = 3;
        /// <summary>
        /// Deactivate Fault
        /// </summary>
        public const int DeactivateFault = 4;
        /// <summary>
        /// ExerciseDoesNotExist Fault
        /// </summary>
        public const int ExerciseDoesNotExist = 5;
        /// <summary>
        /// IsRetainedEarningAccount Fault
        /// </summary>
        public const int IsRetainedEarningAccountNullFault = 6;
        /// <summary>
        /// Gap in Bank Number
        /// </summary>
        public const int GapInBankNumberFault = 7;
        /// <summary>
        /// Cannot remove source segment type if the segments exist
        /// </summary>
        public const int CannotRemoveSegmenttypeWhenSegmentPresentFault = 8;
        /// <summary>
        /// Cheque account is invalid.
        /// </summary>
        public const int ChequeAccountIsInvalid = 9;
    }
}
