/*
 * Holds the accounting entry lines of an inventory closing report, split into one summary list and
 * three detailed lists (sales, purchase and adjustment). AccountingEntryLine exposes the four
 * lists through IEntryLinesContainer, and EntryLinesHelper runs static presence checks against any
 * such container. Each EntryLine is one account line with separate Debit and Credit amounts plus
 * an activity reference. The lists start out null until a caller assigns them, and the helper
 * treats null and empty alike.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    /// <summary>
    /// Stateless static checks. The container itself must not be null, because each method reads
    /// its properties directly and a null argument throws NullReferenceException.
    /// </summary>
    public class EntryLinesHelper
    {
        public static bool HasSummaryLines(IEntryLinesContainer lines)
        {
            // The null test comes first so that && short-circuits before Count is read. A null
            // list and an empty list both give false.
            return  lines.EntrySummaryLines != null && lines.EntrySummaryLines.Count > 0;
        }

        public static bool HasSalesLines(IEntryLinesContainer lines)
        {
            return lines.EntrySalesDetailedLines != null && lines.EntrySalesDetailedLines.Count > 0;
        }
        public static bool HasPurchaseLines(IEntryLinesContainer lines)
        {
            return lines.EntryPurchaseDetailedLines != null && lines.EntryPurchaseDetailedLines.Count > 0;
        }
        public static bool HasAdjustmentLines(IEntryLinesContainer lines)
        {
            return lines.EntryAdjustmentDetailedLines != null && lines.EntryAdjustmentDetailedLines.Count > 0;
        }
        public static bool HasDetailedLines(IEntryLinesContainer lines)
        {
            // True when at least one detailed list holds an item. Summary lines are ignored, so a
            // container with only summary lines returns false.
            return HasSalesLines(lines) || HasPurchaseLines(lines) || HasAdjustmentLines(lines);
        }
    }

    public class AccountingEntryLine : IEntryLinesContainer
    {
        #region Members Decl
        /// <summary>
        /// None of the four lists is initialised here. They stay null until their setters run,
        /// which the helper reads the same as an empty list.
        /// </summary>
        private List<EntryLine> _entrySummaryLines;
        private List<EntryLine> _entrySalesDetailedLines;
        private List<EntryLine> _entryPurchaseDetailedLines;
        private List<EntryLine> _entryAdjustmentDetailedLines;
        #endregion Members Decl

        #region Props Decl

        public List<EntryLine> EntrySummaryLines
        {
            get { return _entrySummaryLines; }
            set { _entrySummaryLines = value; }
        }

        public List<EntryLine> EntrySalesDetailedLines
        {
            get { return _entrySalesDetailedLines; }
            set { _entrySalesDetailedLines = value; }
        }

        public List<EntryLine> EntryPurchaseDetailedLines
        {
            get { return _entryPurchaseDetailedLines; }
            set { _entryPurchaseDetailedLines = value; }
        }

        public List<EntryLine> EntryAdjustmentDetailedLines
        {
            get { return _entryAdjustmentDetailedLines; }
            set { _entryAdjustmentDetailedLines = value; }
        }
        #endregion Props Decl
    }

    public class EntryLine
    {
        #region Members Decl
        /// <summary>
        /// AccountId and ActivityId are Guid.Empty when never assigned.
        /// </summary>
        private System.Guid _accountId;
        private System.String _accountNumber;
        private System.String _accountDescription;
        private System.String _accountingItem;
        private System.String _controlAccountType;
        /// <summary>
        /// Debit and Credit are independent decimals that both default to 0. Nothing here keeps
        /// only one of them set or balances them.
        /// </summary>
        private System.Decimal _debit;
        private System.Decimal _credit;
        private System.String _activityDescription;
        private System.Guid _activityId;

        #endregion Members Decl

        #region Props Decl

        public System.Guid AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        
        public System.String AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }
        
        public System.String AccountDescription
        {
            get { return _accountDescription; }
            set { _accountDescription = value; }
        }
        
        public System.String AccountingItem
        {
            get { return _accountingItem; }
            set { _accountingItem = value; }
        }
        
        public System.String ControlAccountType
        {
            get { return _controlAccountType; }
            set { _controlAccountType = value; }
        }
        
        public System.Decimal Debit
        {
            get { return _debit; }
            set { _debit = value; }
        }
        
        public System.Decimal Credit
        {
            get { return _credit; }
            set { _credit = value; }
        }
        
        public System.String ActivityDescription
        {
            get { return _activityDescription; }
            set { _activityDescription = value; }
        }

        public System.Guid ActivityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }

        #endregion Props Decl
    }
}
