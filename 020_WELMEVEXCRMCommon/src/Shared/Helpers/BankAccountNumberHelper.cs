/*
 * Left-pads bank account number parts with zeros to a fixed width per field: three digits for
 * Institution and five for Branch.
 */
using System.Collections.Generic;

namespace WELMEVEX.CRM.Common.Shared.Helpers
{
	public class BankAccountNumberHelper
	{
		public const string EditableTextBoxName = "PART_EditableTextBox";

		private static readonly Dictionary<BankAccountNumberField, int> BankNumber = new Dictionary<BankAccountNumberField, int>
		{
			{BankAccountNumberField.Institution, 3},
			{BankAccountNumberField.Branch, 5}
		};

		public string AdjustSize(string value, BankAccountNumberField field)
		{
			// Fields not in the map get 0, so a null value becomes an empty string and any other
			// value is returned unchanged.
			var pad = BankNumber.GetValueOrDefault(field);

			if (value == null)
			{
				value = string.Empty.PadLeft(pad, '0');
			}
			else if (value.Length < pad)
			{
				// For Institution, "7" becomes "007"; values already at or above the width are
				// never truncated.
				value = value.PadLeft(pad, '0');
			}

			return value;
		}
	}
}
