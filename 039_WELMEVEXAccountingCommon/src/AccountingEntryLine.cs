/*
 * Holds one line of an accounting entry: the account number and description, debit and credit in
 * both the transaction currency and the base currency, the activity number, and flags.
 */
using System;
using WELMEVEX.Core.Poco; 

namespace WELMEVEX.Accounting.Common
{
    public class AccountingEntryLine
    {

        public Byte EntryType { get; set; }
        public String AccountNumber { get; set; }
        public String AccountDescription { get; set; }
        public Decimal Debit { get; set; }
        public Decimal Credit { get; set; }
        public Decimal BaseCurrencyDebit { get; set; }
        public Decimal BaseCurrencyCredit { get; set; }
        public Boolean IsCommittedToGL { get; set; }
        public Boolean IsFromSetup { get; set; }
        public Boolean IsUndefined { get; set; }
        /// <summary>
        /// Derived rather than stored: true only when the line is both committed to the GL and from
        /// setup, so setting either flag alone leaves it false.
        /// </summary>
        public Boolean IsSetupAccount { get { return IsCommittedToGL && IsFromSetup; } }
        public Boolean ShowZeroDebit { get; set; }
        public Boolean ShowZeroCredit { get; set; }
        public Boolean ShowZeroBaseCurrencyDebit { get; set; }
        public Boolean ShowZeroBaseCurrencyCredit { get; set; }
        public String ActivityNumber { get; set; }


    }
}
