/*
 * Holds a tax number and its exemption number. TaxId is nullable so that a line without a linked
 * tax is distinct from one holding an empty Guid.
 */
namespace WELMEVEX.AR.Common.Shared.CustomerListReport
{
	public class TaxExemptionLine
	{
		private string _taxNumber;
		
		private string _exemptionNumber;
		
		private System.Nullable<System.Guid> _taxId;
		
		public string TaxNumber
		{
			get
			{
				return _taxNumber;
			}
			set
			{
				_taxNumber = value;
			}
		}

		public string ExemptionNumber
		{
			get
			{
				return _exemptionNumber;
			}
			set
			{
				_exemptionNumber = value;
			}
		}

		public System.Nullable<System.Guid> TaxId
		{
			get
			{
				return _taxId;
			}
			set
			{
				_taxId = value;
			}
		}
	}
}
