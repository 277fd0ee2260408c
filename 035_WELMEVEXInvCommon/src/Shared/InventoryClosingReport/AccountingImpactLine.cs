/*
 * Describes an accounting impact as three parts: a starting inventory value line, a list of
 * variation lines and a final inventory value line. Each part is an AccountImpactLine, which
 * carries an account's identity and one signed decimal Value. The constructor creates the
 * variation list, but the two single-value lines stay null until they are set.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    public class AccountingImpactLine
    {       
        #region Props Decl


        public AccountImpactLine ActualInventoryValue
        {
            get;
            set;
        }

        //variation
        public List<AccountImpactLine> VariationLines
        {
            get;
            set;
        }

        public AccountImpactLine FinalInventoryValue
        {
            get;
            set;
        }
        #endregion Props Decl

        public AccountingImpactLine()
        {
            // Starts with an empty list so callers can Add without a null check. The public setter
            // can still replace it with null.
            VariationLines = new List<AccountImpactLine>();
        }
    }

    public class AccountImpactLine
    {
        #region Members Decl

        private System.String _accountNumber;
        private System.String _accountDescription;
        private System.Guid _accountId;
        private System.String _accountingItem;
        private System.Decimal _value;

        #endregion Members Decl

        #region Props Decl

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
        
        public System.Guid AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        
        public System.String AccountingItem
        {
            get { return _accountingItem; }
            set { _accountingItem = value; }
        }
        
        /// <summary>
        /// One signed amount per account, unlike the separate Debit and Credit amounts in
        /// EntryLine.
        /// </summary>
        public System.Decimal Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion Props Decl
    }
}
