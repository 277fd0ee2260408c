/*
 * Stores IsUsed objects as four-value rows of Id, TimeStamp and the internal and external usage
 * flags, with GetName naming each position in array order.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class IsUsedDataReader : BaseDataReader, IBAFDataReader
	{
		public IsUsedDataReader()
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
					return ColumnName.IsUsedInternal;
				case 3:
					return ColumnName.IsUsedExternal;
 				default:
					// Any ordinal outside 0 to 3 returns an empty name.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var isUsed = (IsUsed)poco;
            rows.Add(new object[] {
				isUsed.Id,
				isUsed.TimeStamp,
				isUsed.IsUsedInternal,
				isUsed.IsUsedExternal
			});
		}
	}
}
