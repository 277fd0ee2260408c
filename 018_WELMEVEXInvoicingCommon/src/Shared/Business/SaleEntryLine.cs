/*
 * Holds one line of a sale entry: an account, debit and credit amounts in both the line currency
 * and the base currency, and display and origin flags. Every member except IsSetupAccount is a
 * plain settable property.
 */
namespace WELMEVEX.Invoicing.Common.Shared.Business {
	public class SaleEntryLine {
		
		public SaleEntryLine() {
			
		}
		
		public byte EntryType {
			get;set;
		}
		
		public string AccountNumber {
			get;set;
		}
		
		public string AccountDescription {
			get;set;
		}
		
		public decimal Debit {
			get;set;
		}
		
		public decimal Credit {
			get;set;
		}
		
		public decimal BaseCurrencyDebit {
			get;set;
		}
		
		public decimal BaseCurrencyCredit {
			get;set;
		}
		
		public bool IsCommittedToGL {
			get;set;
		}
		
		public bool IsFromSetup {
			get;set;
		}
		
		public bool IsUndefined {
			get;set;
		}
		
		/// <summary>
		/// True only when IsCommittedToGL and IsFromSetup are both true. If IsCommittedToGL is
		/// false, the result is false whatever IsFromSetup holds.
		/// </summary>
		public bool IsSetupAccount {
			get {
				return (this.IsCommittedToGL ? this.IsFromSetup : false);
			}
		}
		
		public bool ShowZeroDebit {
			get;set;
		}
		
		public bool ShowZeroCredit {
			get;set;
		}
		
		public bool ShowZeroBaseCurrencyDebit {
			get;set;
		}
		
		public bool ShowZeroBaseCurrencyCredit {
			get;set;
		}
	}
}
