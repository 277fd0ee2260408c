/*
 * Converts ActivitySegmentType objects into ten-value rows in the inherited row store. GetName and
 * FieldCount describe the same columns in AddPoco's order: Id, TimeStamp, Level, five name
 * columns, MaxLen and ActivitySetupId. The five Name values are the only ones written as
 * DBNull.Value when null.
 */
using System;

using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivitySegmentTypeDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivitySegmentTypeDataReader()
            : base()
        {
        }

        #region IDataReader members

        public int FieldCount
        {
            // Ten, equal to the GetName cases and each row's length.
            get { return 10; }
        }

        /// <summary>
        /// The name columns are reported as "Name-0" to "Name-4", with a hyphen, at indexes 3 to 7,
        /// while the properties are Name_0 to Name_4. Index 8 gives "MaxLen".
        /// </summary>
        public string GetName(int i)
        {
            switch(i)
            {
                //ActivitySegmentType.Id)
                case 0: return "Id"; 
                //ActivitySegmentType.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActivitySegmentType.Level)
                case 2: return "Level"; 
                //ActivitySegmentType.Name_0)
                case 3: return "Name-0"; 
                //ActivitySegmentType.Name_1)
                case 4: return "Name-1"; 
                //ActivitySegmentType.Name_2)
                case 5: return "Name-2"; 
                //ActivitySegmentType.Name_3)
                case 6: return "Name-3"; 
                //ActivitySegmentType.Name_4)
                case 7: return "Name-4"; 
                //ActivitySegmentType.MaxLen)
                case 8: return "MaxLen"; 
                //ActivitySegmentType.ActivitySetupId)
                case 9: return "ActivitySetupId"; 
                // Any other index returns an empty string instead of throwing.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        /// <summary>
        /// Adds one row per call. The cast throws for a different IPoco type.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            ActivitySegmentType instance = (ActivitySegmentType)poco;
            var rows = this.rows;
            // Name_0 to Name_4 at positions 3 to 7 are null-checked and become DBNull.Value when
            // null. Level, MaxLen and ActivitySetupId are added as read.
            rows.Add(new object[]
            {
                //ActivitySegmentType.Id
                instance.Id
                //ActivitySegmentType.TimeStamp
                , instance.TimeStamp
                //ActivitySegmentType.Level
                , instance.Level
                //ActivitySegmentType.Name_0
                , instance.Name_0 == null ? (object)DBNull.Value : instance.Name_0
                //ActivitySegmentType.Name_1
                , instance.Name_1 == null ? (object)DBNull.Value : instance.Name_1
                //ActivitySegmentType.Name_2
                , instance.Name_2 == null ? (object)DBNull.Value : instance.Name_2
                //ActivitySegmentType.Name_3
                , instance.Name_3 == null ? (object)DBNull.Value : instance.Name_3
                //ActivitySegmentType.Name_4
                , instance.Name_4 == null ? (object)DBNull.Value : instance.Name_4
                //ActivitySegmentType.MaxLen
                , instance.MaxLen
                //ActivitySegmentType.ActivitySetupId
                , instance.ActivitySetupId
            });
        }

    }
}
