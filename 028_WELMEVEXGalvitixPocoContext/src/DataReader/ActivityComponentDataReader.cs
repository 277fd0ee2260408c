/*
 * Exposes ActivityComponent objects as four-column rows: Id, TimeStamp, ActivityId and
 * ActivitySegmentId. FieldCount, GetName and AddPoco share this one order, and the rows are stored
 * in the field inherited from BaseDataReader.
 */
using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivityComponentDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivityComponentDataReader()
            : base()
        {
        }

        #region IDataReader members

        public int FieldCount
        {
            // Four, which is the number of GetName cases and of values per row.
            get { return 4; }
        }

        public string GetName(int i)
        {
            switch(i)
            {
                //ActivityComponent.Id)
                case 0: return "Id"; 
                //ActivityComponent.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActivityComponent.ActivityId)
                case 2: return "ActivityId"; 
                //ActivityComponent.ActivitySegmentId)
                case 3: return "ActivitySegmentId"; 
                // Any index other than 0 to 3 gives an empty string.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        public void AddPoco(IPoco poco)
        {
            ActivityComponent instance = (ActivityComponent)poco;
            var rows = this.rows;
            // None of the four values is checked for null, so each reaches the row as read. A
            // wrong object type fails at the cast above.
            rows.Add(new object[]
            {
                //ActivityComponent.Id
                instance.Id
                //ActivityComponent.TimeStamp
                , instance.TimeStamp
                //ActivityComponent.ActivityId
                , instance.ActivityId
                //ActivityComponent.ActivitySegmentId
                , instance.ActivitySegmentId
            });
        }

    }
}
