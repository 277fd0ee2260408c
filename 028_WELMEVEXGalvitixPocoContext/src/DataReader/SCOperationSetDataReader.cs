/*
 * Turns SCOperationSet pocos into two-column rows of Id and TimeStamp. These are added to the
 * inherited rows collection in the order GetName names them.
 */
using System.Collections.Concurrent;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SCOperationSetDataReader : BaseDataReader, IBAFDataReader
    {
        public SCOperationSetDataReader()
        { }
        #region Reader methods
        public int FieldCount
        { get { return 2; } }

        public string GetName(int i)
        {
            // Only 0 and 1 have names, and any other index gives the empty string.
            switch (i)
            {
                case 0: return "Id"; 
                case 1: return "TimeStamp"; 
            }

            return string.Empty;
        }
        #endregion
        public void AddPoco(IPoco poco)
        {
            SCOperationSet p = (SCOperationSet)poco;
            rows.Add(new object[] 
                { 
p.Id
,p.TimeStamp
                });
        }

    }
}
