/*
 * Types for the transaction report. Three string-constant enumerations give the report type,
 * history filter and comparison operator. The result shape is nested: TransactionReportLine groups
 * transactions by exercise, period and transaction type, and each TransactionReportTransactionLine
 * holds one transaction's amounts, currency, account and activity plus its own list of
 * TransactionLines.
 */
using WELMEVEX.Core.Common.Meta;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELMEVEX.Accounting.Common
{
    [PocoMetaData(NameResourceFile = "WELMEVEX.Accounting.Common.Resources.containers", EnumDescriptionResIdPrefix = "report_transaction_")]
    public class TransactionReportTypes : SysEnumBase<TransactionReportTypes>
    {
        /// <summary>
        /// Values carry a numeric prefix so each option is stored as one fixed string, such as
        /// Summary as "100_SUMMARY".
        /// </summary>
        public const string Summary = "100_SUMMARY";
        public const string Detailed = "200_DETAILED";        
    }

    [PocoMetaData(NameResourceFile = "WELMEVEX.Accounting.Common.Resources.containers", EnumDescriptionResIdPrefix = "report_transaction_")]
    public class TransactionHistoryFilters : SysEnumBase<TransactionHistoryFilters>
    {
        public const string IncludeHistory = "100_INCLUDEHISTORY";
        public const string HistoryOnly = "200_HISTORYONLY";       
    }
    
    [PocoMetaData(NameResourceFile = "WELMEVEX.Accounting.Common.Resources.containers", EnumDescriptionResIdPrefix = "report_transaction_")]
    public class ComparisonTypes : SysEnumBase<ComparisonTypes>
    {        
        /// <summary>
        /// Each operator is a plain string, so comparisons against a chosen type are string
        /// equality on these exact values.
        /// </summary>
        public const string EqualTo = "100_EQUALTO";
        public const string GreaterThan = "200_GREATETHAN";
        public const string LowerThan = "300_LOWERTHAN";        
    }




    [PocoMetaData(NameResourceFile = "WELMEVEX.Accounting.Common.Resources.containers", NameResIdPrefix = "report_transaction_")]
    public class TransactionReportLine
    {
        /// <summary>
        /// ExerciceNumber and PeriodNumber together say which exercise period this group of
        /// transactions belongs to.
        /// </summary>
        [DataMember]
        public int ExerciceNumber { get; set; }

        [DataMember]
        public int PeriodNumber { get; set; }

        [DataMember]
        public string PeriodDescription { get; set; }

        [DataMember]
        public string TransactionType { get; set; }

        /// <summary>
        /// Not initialized here, so it is null until filled; check before iterating.
        /// </summary>
        [DataMember]
        public List<TransactionReportTransactionLine> Transactions { get; set; }
    }

    [PocoMetaData(NameResourceFile = "WELMEVEX.Accounting.Common.Resources.containers", NameResIdPrefix = "report_transaction_")]
    public class TransactionReportTransactionLine
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public System.Nullable<DateTime> Date { get; set; }
        [DataMember]
        public System.Nullable<long> Number { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Amount and BaseCurrencyAmount are nullable and are not computed from each other here, so
        /// either can be missing independently of ExchangeRate.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Amount { get; set; }
        [DataMember]
        public System.Nullable<decimal> BaseCurrencyAmount { get; set; }
        /// <summary>
        /// A non-nullable double, so an unset rate reads as 0 rather than null.
        /// </summary>
        [DataMember]
        public double ExchangeRate { get; set; }
        [DataMember]
        public string Symbol { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        /// <summary>
        /// AccountId and ActivityId are nullable Guids, so a transaction can have no account or
        /// activity; AccountNumber and ActivitySegment are the matching text.
        /// </summary>
        [DataMember]
        public System.Nullable<Guid> AccountId { get; set; }
        [DataMember]
        public string AccountNumber { get; set; }
		[DataMember]
		public string SortAccountNumber { get; set; }
        [DataMember]
        public System.Nullable<Guid> ActivityId { get; set; }
        [DataMember]
        public string ActivitySegment { get; set; }
        /// <summary>
        /// A nested list per transaction, also null until assigned.
        /// </summary>
        [DataMember]
        public List<TransactionReportTransactionLineLine> TransactionLines { get; set; }
        /// <summary>
        /// Unlike AccountId, not nullable, so an unset currency reads as Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid CurrencyId { get; set; }
    }
}
