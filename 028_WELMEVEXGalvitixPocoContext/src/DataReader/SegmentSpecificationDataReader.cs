/*
 * Describes SegmentSpecification records as a five-column record set and appends each record to
 * the inherited rows collection as an object array in the same column order. Unlike the other
 * readers here, no value is mapped to DBNull.Value.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SegmentSpecificationDataReader: BaseDataReader, IBAFDataReader
    {
        #region Public Constructors
        public SegmentSpecificationDataReader()
        {
        }
        #endregion

        #region ADO.NET Members

        /// <summary>
        /// Gets the number of fields in the IDataRecord.
        /// </summary>
        public override int FieldCount
        {
            get
            {
                // Matches the five cases in GetName and the five values AddPoco adds.
                return 5;
            }
        }

        /// <summary>
        /// Gets the name for the field to find.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return "ID";
                case 1: return "TIMESTAMP";
                // The Sequence property fills this SEQ column; the names need not match, because
                // the reader links a value to its name only by position 2.
                case 2: return "SEQ";
                case 3: return "SPECIFICATIONID";
                case 4: return "SEGMENTID";
                default: return string.Empty;
            }
        }
        #endregion

        public void AddPoco(IPoco poco)
        {

            // Throws InvalidCastException for any IPoco that is not a SegmentSpecification.
            var item = (SegmentSpecification)poco;

            // All five values are boxed as they are, with no null-to-DBNull conversion, in the
            // order ID, TIMESTAMP, SEQ, SPECIFICATIONID, SEGMENTID, which must stay in step with
            // GetName.
            rows.Add(new object[] {
                               item.Id,
                               item.TimeStamp,
                               item.Sequence,
                               item.SpecificationId,
                                item.SegmentId 
                            });
        }
    }
}
