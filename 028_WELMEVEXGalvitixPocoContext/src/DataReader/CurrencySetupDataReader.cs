/*
 * Turns CurrencySetup records into three-value rows and names the columns by index for whatever
 * reads the rows.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CurrencySetupDataReader : BaseDataReader
    {

        public CurrencySetupDataReader() : base()
        {
        }
        public override int FieldCount
        {
            get { return 3; }
        }

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "DefaultCurrencyId";
                // TimeStamp is index 2 here, after DefaultCurrencyId, and the array in AddPoco
                // keeps that same order.
                case 2: return "TimeStamp";                
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            // This cast throws InvalidCastException for any IPoco that is not a CurrencySetup.
            CurrencySetup record = (CurrencySetup)poco;
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.DefaultCurrencyId, //1
                                                    record.TimeStamp //2
                                      });



        }
    }
}
