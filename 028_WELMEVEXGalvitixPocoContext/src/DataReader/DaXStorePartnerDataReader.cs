/*
 * Turns DaXStorePartner objects into rows of 5 values, with GetName naming each column by index
 * and AddPoco appending one array per object to the inherited rows collection in the same order.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DaXStorePartnerDataReader : BaseDataReader, IBAFDataReader
    {
        public DaXStorePartnerDataReader()
        {
        }

        public int FieldCount { get { return 5; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "PartnerName";
                case 3: return "LocationId";
                case 4: return "DaXConnectionConfigId";
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException for any other poco type, and a null poco fails on the
            // first member access.
            DaXStorePartner myPoco = ((DaXStorePartner)poco);

            // No member is swapped for DBNull.Value here.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.PartnerName,
                myPoco.LocationId,
                myPoco.DaXConnectionConfigId

                });
        }
    }


}
