namespace WELMEVEX.AR.Common.Service.Contract.Faults
{
    /// <summary>
    /// Defines the fault codes used in AR service contract methods
    /// </summary>
    public static class ServiceFaults
    {
        /// <summary>
        /// Default setting parameters not defined
        /// </summary>
        public const int IsARAccountingSetupNullFault = 1;

        /// <summary>
        /// Payment Method Not Available.
        /// </summary>
        public const int IsPaymentModeNullFault = 2;

        /// <summary>
        /// Account not defined
        /// </summary>
        public const int IsControlAccountNullFault = 3;

        /// <summary>
        /// Daily Report doesn't exist in the DB so cannot be used.
        /// </summary>
        public const int DailyReportIdIsNull = 4;


        /// <summary>
        /// Invalid state when verifying for etc in the invoicing service
        /// </summary>
        public const int InvalidArgumentForGetAgedTrialBalanceForCustomer = 5;

        /// <summary>
        /// Batch ID reference already exists in another report so cannot be used again.
        /// </summary>
        public const int BatchIsRepetitive = 6;

        /// <summary>
        /// Daily Report ID reference does not exist in DB
        /// </summary>
        public const int DailyReportIsMissing = 7;

        /// <summary>
        /// Daily Report was not in the valid state for a certain operation like TransferToAccounting
        /// </summary>
        public const int DailyReportIsInInvalidStep = 8;

        ///<summary>
        ///Batch is missing for Daily Report
        /// </summary>
        public const int BatchIsMissing = 9;

        /// <summary>
        /// Codes 10 through 15 have no descriptions. Each value must stay unique and must not be
        /// renumbered, because clients compare these numbers.
        /// </summary>
        public const int InterestChargesWereDeleted = 10;

        public const int NewInterestChargesWereApplied = 11;

        /// <summary>
        /// BalanceGreatherThanZero keeps its misspelled name. Renaming it breaks every caller that
        /// references the constant.
        /// </summary>
        public const int BalanceGreatherThanZero = 12;

        /// <summary>
        /// The setup create and delete codes are paired values and are kept next to each other.
        /// </summary>
        public const int CantCreateARSetup = 13;
        public const int CantDeleteARSetup = 14;

        /// <summary>
        /// DailyReportBusinessRuleException is the highest code in use, so a new code takes the
        /// next free number.
        /// </summary>
        public const int DailyReportBusinessRuleException = 15;
    }
}
