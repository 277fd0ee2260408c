/*
 * Flattens ActivitySegment objects into ten-value rows in the row store inherited from
 * BaseDataReader. FieldCount, GetName and AddPoco share one column order: Id, TimeStamp,
 * ActivitySegmentTypeId, Number, five descriptions and IsActive. Only the descriptions are
 * converted to DBNull.Value when null.
 */
using System;

using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivitySegmentDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivitySegmentDataReader()
            : base()
        {
        }

        #region IDataReader members

        public int FieldCount
        {
            // Ten columns, which must equal the number of GetName cases and the row length.
            get { return 10; }
        }

        /// <summary>
        /// The description columns are named "Description-0" to "Description-4", with a hyphen, at
        /// indexes 4 to 8, so lookups by name must use that spelling. Index 2 gives
        /// "ActivitySegmentTypeId" and index 9 gives "IsActive".
        /// </summary>
        public string GetName(int i)
        {
            switch(i)
            {
                //ActivitySegment.Id)
                case 0: return "Id"; 
                //ActivitySegment.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActivitySegment.ActivitySegmentTypeId)
                case 2: return "ActivitySegmentTypeId"; 
                //ActivitySegment.Number)
                case 3: return "Number"; 
                //ActivitySegment.Description_0)
                case 4: return "Description-0"; 
                //ActivitySegment.Description_1)
                case 5: return "Description-1"; 
                //ActivitySegment.Description_2)
                case 6: return "Description-2"; 
                //ActivitySegment.Description_3)
                case 7: return "Description-3"; 
                //ActivitySegment.Description_4)
                case 8: return "Description-4"; 
                //ActivitySegment.IsActive)
                case 9: return "IsActive"; 
                // Indexes outside 0 to 9 return an empty string.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        /// <summary>
        /// Adds one row per call. The cast throws if the object is not an ActivitySegment.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            ActivitySegment instance = (ActivitySegment)poco;
            var rows = this.rows;
            // Positions 4 to 8 hold the descriptions, each null-checked and replaced by
            // DBNull.Value when missing. Id, TimeStamp, ActivitySegmentTypeId, Number and IsActive
            // are stored unchanged.
            rows.Add(new object[]
            {
                //ActivitySegment.Id
                instance.Id
                //ActivitySegment.TimeStamp
                , instance.TimeStamp
                //ActivitySegment.ActivitySegmentTypeId
                , instance.ActivitySegmentTypeId
                //ActivitySegment.Number
                , instance.Number
                //ActivitySegment.Description_0
                , instance.Description_0 == null ? (object)DBNull.Value : instance.Description_0
                //ActivitySegment.Description_1
                , instance.Description_1 == null ? (object)DBNull.Value : instance.Description_1
                //ActivitySegment.Description_2
                , instance.Description_2 == null ? (object)DBNull.Value : instance.Description_2
                //ActivitySegment.Description_3
                , instance.Description_3 == null ? (object)DBNull.Value : instance.Description_3
                //ActivitySegment.Description_4
                , instance.Description_4 == null ? (object)DBNull.Value : instance.Description_4
                //ActivitySegment.IsActive
                , instance.IsActive
            });
        }

    }
}
