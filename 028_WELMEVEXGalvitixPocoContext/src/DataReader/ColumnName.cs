namespace WELMEVEX.Galvitix.Poco
{
    /// <summary>
    /// Column names used by the data readers (GetName); each is the name of its database column.
    /// </summary>
    public static class ColumnName
    {
        public const string APAccountingSetupId = "APAccountingSetupId";
        public const string APBalance = "APBalance";
        public const string APDiscountOnHold = "APDiscountOnHold";
        public const string APEntryId = "APEntryId";
        public const string APPaymentId = "APPaymentId";
        public const string ARAccountingSetupId = "ARAccountingSetupId";
        public const string Amount = "Amount";
        public const string CashRegisterId = "CashRegisterId";
        public const string ClosedBy = "ClosedBy";
        public const string Date = "Date";
        public const string Description_0 = "Description_0";
        public const string Description_1 = "Description_1";
        public const string Description_2 = "Description_2";
        public const string Description_3 = "Description_3";
        public const string Description_4 = "Description_4";
        public const string DisplayInactiveRelationship = "DisplayInactiveRelationship";
        public const string GalvitixPath = "GalvitixPath";
        public const string IPSTerminalNumber = "IPSTerminalNumber";
        public const string Id = "Id";
        public const string IsActive = "IsActive";
        public const string IsDateActive = "IsDateActive";
        public const string IsImagesSliderActive = "IsImagesSliderActive";
        public const string IsSecondDisplayActive = "IsSecondDisplayActive";
        public const string LastUpdateTime = "LastUpdateTime";
        public const string LegacyCode = "LegacyCode";
        public const string LocationId = "LocationId";
        public const string MachineName = "MachineName";
        public const string MachineSID = "MachineSID";
        public const string Number = "Number";
        public const string POSServiceSetupId = "POSServiceSetupId";
        public const string PaymentModeId = "PaymentModeId";
        public const string SCOperationSetId = "SCOperationSetId";
        public const string SCSetupId = "SCSetupId";
        public const string SaleNumberEnd = "SaleNumberEnd";
        public const string SaleNumberNext = "SaleNumberNext";
        public const string SaleNumberStart = "SaleNumberStart";
        public const string Sequence = "Sequence";
        public const string Sort = "Sort";
        public const string StartDate = "StartDate";
        public const string StartedBy = "StartedBy";
        public const string Step = "Step";
        public const string TimeStamp = "TimeStamp";
        public const string Type = "Type";
        public const string UserID = "UserID";
        public const string WeeklyReportAccountingSetupId = "WeeklyReportAccountingSetupId";
        public const string WeeklyReportId = "WeeklyReportId";
        public const string WorkstationGroupId = "WorkstationGroupId";
        public const string WorkstationId = "WorkstationId";
        public const string WorkstationName = "WorkstationName";
    }
}
