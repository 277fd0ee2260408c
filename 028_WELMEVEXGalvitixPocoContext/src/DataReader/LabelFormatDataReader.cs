/*
 * Turns LabelFormat objects into thirteen-value rows of label dimensions and related ids in the
 * inherited rows list. GetName maps each ordinal to a column name, and AddPoco writes the members
 * in that same order, so the two lists must change together.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class LabelFormatDataReader : BaseDataReader, IBAFDataReader
	{
		public LabelFormatDataReader()
		{}

        public int FieldCount
        {
            // Thirteen matches cases 0 to 12 in GetName and the thirteen elements added in
            // AddPoco.
            get { return 13; }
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
					return ColumnName.Height;
				case 3:
					return ColumnName.HorizontalPitch;
				case 4:
					return ColumnName.IsCustomized;
				case 5:
					return ColumnName.LabelId;
				case 6:
					return ColumnName.LabelProductId;
				case 7:
					return ColumnName.PaperKindId;
				case 8:
					return ColumnName.SideMargin;
				case 9:
					return ColumnName.TopMargin;
				case 10:
					return ColumnName.Width;
				case 11:
					return ColumnName.ReportTemplateId;
				case 12:
					return ColumnName.VerticalPitch;
 				default:
					// Out-of-range ordinals return an empty string.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var labelFormat = (LabelFormat)poco;
            // No value is mapped to DBNull.Value, so every dimension and id is stored exactly as
            // read.
            rows.Add(new object[] {
				labelFormat.Id,
				labelFormat.TimeStamp,
				labelFormat.Height,
				labelFormat.HorizontalPitch,
				labelFormat.IsCustomized,
				labelFormat.LabelId,
				labelFormat.LabelProductId,
				labelFormat.PaperKindId,
				labelFormat.SideMargin,
				labelFormat.TopMargin,
				labelFormat.Width,
				labelFormat.ReportTemplateId,
				labelFormat.VerticalPitch
			});
		}
	}
}
