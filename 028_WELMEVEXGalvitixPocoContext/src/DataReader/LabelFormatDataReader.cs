using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Exposes LabelFormat records as 13 columns in the same order in GetName and AddPoco.
	/// </summary>
	public class LabelFormatDataReader : BaseDataReader, IBAFDataReader
	{
		public LabelFormatDataReader()
		{}

        public int FieldCount
        {
            get { return 13; }
        }

		public string GetName(int i)
		{
			// Indexes outside 0 to 12 return an empty name.
			switch (i)
			{
				case 0:
					return Res.Id;
				case 1:
					return Res.TimeStamp;
				case 2:
					return Res.Height;
				case 3:
					return Res.HorizontalPitch;
				case 4:
					return Res.IsCustomized;
				case 5:
					return Res.LabelId;
				case 6:
					return Res.LabelProductId;
				case 7:
					return Res.PaperKindId;
				case 8:
					return Res.SideMargin;
				case 9:
					return Res.TopMargin;
				case 10:
					return Res.Width;
				case 11:
					return Res.ReportTemplateId;
				case 12:
					return Res.VerticalPitch;
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            // Any other record type makes this cast throw.
            var labelFormat = (LabelFormat)poco;
            // No value is converted to DBNull; ReportTemplateId comes before VerticalPitch,
            // matching GetName.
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
