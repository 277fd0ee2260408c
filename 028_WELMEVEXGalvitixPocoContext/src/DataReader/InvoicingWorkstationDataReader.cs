/*
 * Converts InvoicingWorkstation objects into four-value rows in the inherited rows list, with
 * GetName naming each position in the order AddPoco fills it.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class InvoicingWorkstationDataReader : BaseDataReader, IBAFDataReader
	{
		public InvoicingWorkstationDataReader()
		{}

        public int FieldCount
        {
            get { return 4; }
        }

		public string GetName(int i)
		{
			switch (i)
			{
				case 0:
					return ColumnName.Id;
				case 1:
					return ColumnName.TimeStamp;
				case 2:
					return ColumnName.MachineSID;
				case 3:
					return ColumnName.HasCashRegister;
 				default:
					// Ordinals other than 0 to 3 give an empty string.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var invoicingWorkstation = (InvoicingWorkstation)poco;
            // All four values, MachineSID included, go into the row as the POCO returns them, with
            // no null mapping.
            rows.Add(new object[] {
				invoicingWorkstation.Id,
				invoicingWorkstation.TimeStamp,
				invoicingWorkstation.MachineSID,
				invoicingWorkstation.HasCashRegister
			});
		}
	}
}
