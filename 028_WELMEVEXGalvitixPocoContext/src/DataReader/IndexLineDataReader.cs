/*
 * Flattens IndexLine objects into rows of eleven values and describes those columns by ordinal.
 * AddPoco appends one object array per POCO to the rows list inherited from BaseDataReader.
 * FieldCount gives the row width, and GetName names each position. Ordinal i in GetName must name
 * element i of the array built in AddPoco, so both lists have to change together.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class IndexLineDataReader : BaseDataReader, IBAFDataReader
	{
		public IndexLineDataReader()
		{}

        public int FieldCount
        {
            get { return 11; }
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
					return ColumnName.Number;
				case 3:
					return ColumnName.Category;
				case 4:
					return ColumnName.Description_0;
				case 5:
					return ColumnName.Description_1;
				case 6:
					return ColumnName.Description_2;
				case 7:
					return ColumnName.Description_3;
				case 8:
					return ColumnName.Description_4;
				case 9:
					return ColumnName.IndexId;
				case 10:
					return ColumnName.AccountId;
 				// Ordinals outside 0 to 10 return an empty name instead of throwing.
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            // A POCO of another type throws InvalidCastException here, before any row is added; a
            // null POCO fails on the first member read.
            var indexLine = (IndexLine)poco;
            // The five descriptions and AccountId turn from null into DBNull.Value, the database
            // null marker; the other members are stored as returned.
            rows.Add(new object[] {
				indexLine.Id,
				indexLine.TimeStamp,
				indexLine.Number,
				indexLine.Category,
				(object)indexLine.Description_0 ?? System.DBNull.Value,
				(object)indexLine.Description_1 ?? System.DBNull.Value,
				(object)indexLine.Description_2 ?? System.DBNull.Value,
				(object)indexLine.Description_3 ?? System.DBNull.Value,
				(object)indexLine.Description_4 ?? System.DBNull.Value,
				indexLine.IndexId,
				(object)indexLine.AccountId ?? System.DBNull.Value
			});
		}
	}
}
