using System;
using System.Data;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    
    /// <summary>
    /// Given a RatioRange Poco implements the IDataReader interface to be used to in a mass table upload 
    /// </summary>
    public partial class RatioRangeDataReader : BaseDataReader, IBAFDataReader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RatioRangeDataReader()
        {
        }

        /// <summary>
        /// The number of fields in the rows in the dataset
        /// </summary>
        public override int FieldCount
        {
            // Must equal both the number of names GetName returns and the length of each row array
            // built in AddPoco; the three are kept in step by hand.
            get { return 11; }
        }
    
        /// <summary>
        /// Given an i, in this case integer 0 it returns the column name for that i 
        /// </summary>
        // <param name="i">Some Index</param>
        public override string GetName(int i)
        {
            // Position i here names the value at index i of every row, so reordering cases without
            // reordering AddPoco maps values to the wrong columns.
            switch (i)
            {
                case 0: return TABID;
                case 1: return TABTimeStamp;
                case 2: return RatioRangeFldRatioId;
                case 3: return RatioRangeFldComment_0;
                case 4: return RatioRangeFldComment_1;
                case 5: return RatioRangeFldComment_2;
                case 6: return RatioRangeFldComment_3;
                case 7: return RatioRangeFldComment_4;
                case 8: return RatioRangeFldRatioLow;
                case 9: return RatioRangeFldRatioHigh;
                case 10: return RatioRangeFldImage;
                // Any index outside 0 to 10 yields an empty name rather than throwing.
                default:  return string.Empty;
            }
        }
        
        /// <summary>
        /// Add the contents of the poco to the data
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // A direct cast, so passing any poco that is not a RatioRange throws
            // InvalidCastException instead of being skipped.
            var realPoco = (RatioRange)poco;
            // Comments and Image become DBNull when null so the upload writes database nulls;
            // RatioId, RatioLow and RatioHigh are passed as they stand.
            rows.Add(new object[] { 
                realPoco.Id, 
                realPoco.TimeStamp, 
                realPoco.RatioId,
                realPoco.Comment_0 == null ? DBNull.Value : (object)realPoco.Comment_0, 
                realPoco.Comment_1 == null ? DBNull.Value : (object)realPoco.Comment_1, 
                realPoco.Comment_2 == null ? DBNull.Value : (object)realPoco.Comment_2, 
                realPoco.Comment_3 == null ? DBNull.Value : (object)realPoco.Comment_3, 
                realPoco.Comment_4 == null ? DBNull.Value : (object)realPoco.Comment_4, 
                realPoco.RatioLow,
                realPoco.RatioHigh,
                realPoco.Image == null ? DBNull.Value : (object)realPoco.Image 
            });
        }
    }
}
