/*
 * Holds CVXSetup records as two-column rows, Id then TimeStamp. The names from FieldCount and
 * GetName match, by index, each array that AddPoco appends to the inherited rows collection.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CVXSetupDataReader : BaseDataReader
    {

        public CVXSetupDataReader() : base()
        {
        }
        public override int FieldCount
        {
            get { return 2; }
        }

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                // Any index outside 0 and 1 gives an empty string, not an exception.
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            CVXSetup record = (CVXSetup)poco;
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.TimeStamp //1

                                      });



        }
    }
}
