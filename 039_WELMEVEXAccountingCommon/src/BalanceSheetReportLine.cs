/*
 * Holds one line of a balance sheet report: account and currency identifiers, an account number
 * range, descriptions, up to four nullable amount columns, layout flags and optional nested detail
 * lines. The four amounts can be reached by name or through an integer indexer that maps 0 to 3
 * onto Amount through Amount3, so column loops can read or write them by position. SetAmounts
 * writes the same value into all four columns at once. TenNumber and HundredNumber derive shorter
 * account prefixes by trimming the end of AccountNumber.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Accounting.Common
{
    public class BalanceSheetReportLine
    {
        public Guid AccountId { get; set; }
        public Guid CurrencyId { get; set; }
        public string OriginalAccountNumber { get; set; }
        public string AccountNumber { get; set; }
        public bool IsGrouped { get; set; }
        public string AccountNumberFrom { get; set; }
        public string AccountNumberTo { get; set; }
        public string Category { get; set; }
        public string DisplayCategory { get; set; }
        public string Description { get; set; }
        public string TotalDescription { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Amount1 { get; set; }
        public decimal? Amount2 { get; set; }
        public decimal? Amount3 { get; set; }
        public int Sequence { get; set; }
        /// <summary>
        /// Drops the last character of AccountNumber, so "1050" gives "105"; a null or empty
        /// AccountNumber makes Substring throw, the exception is swallowed and null is returned.
        /// </summary>
        public string TenNumber
        {
            get
            {
                string tenNumber = null;
                try
                {
                    tenNumber = AccountNumber.Substring(0, AccountNumber.Length - 1);
                }
                catch (Exception)
                {
                }

                return tenNumber;
            }
        }

        /// <summary>
        /// Drops the last two characters, so "1050" gives "10"; a null AccountNumber or one shorter
        /// than two characters returns null instead of throwing.
        /// </summary>
        public string HundredNumber
        {
            get
            {
                string hundredNumber = null;
                try
                {
                    hundredNumber = AccountNumber.Substring(0, AccountNumber.Length - 2);
                }
                catch (Exception)
                { }

                return hundredNumber;
            }
        }
        public List<BalanceSheetReportLine> Detail { get; set; }
        public bool IsTitleVisible { get; set; }
        public bool IsSimpleLineVisible { get; set; }
        public bool IsDoubleLineVisible { get; set; }
        public bool IsTitle { get; set; }

        public bool IsCredit { get; set; }
        public int TotalPosition { get; set; }
        public int DetailPosition { get; set; }
        public int NumberOfColumns { get; set; }
        public bool IsGainLostLine { get; set; }

        /// <summary>
        /// Four slots, one per amount column, each starting as null.
        /// </summary>
        public decimal?[] PercentDestinationAmount = new decimal?[4];

        /// <summary>
        /// Accepts only 0 to 3, where 0 is Amount; any other index throws IndexOutOfRangeException
        /// on both get and set.
        /// </summary>
        public decimal? this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return Amount;
                    case 1: return Amount1;
                    case 2: return Amount2;
                    case 3: return Amount3; 
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
            set 
            {
                switch (index)
                {
                    case 0: Amount = value; break;
                    case 1: Amount1 = value; break;
                    case 2: Amount2 = value; break;
                    case 3: Amount3 = value; break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }
        public void SetAmounts(decimal? amount)
        {
            Amount = amount;
            Amount1 = amount;
            Amount2 = amount;
            Amount3 = amount;
        }

        public string CurrencyCode { get; set; }
        public bool IsRoundingLine { get; set; }
        public bool IsPageBreakNeeded { get; set; }
        public bool IsTitleVisibility { get; set; }
        public bool IsDetailTotalVisibility { get; set; }
        public bool IsTotalVisibility { get; set; }
    }
}
