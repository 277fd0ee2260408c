/*
 * Exposes SalesRep objects as eight-column rows. AddPoco appends one object[] per rep to the
 * inherited rows list, in the ordinal order that GetName names and FieldCount counts. SortKey,
 * UserID and LegacyCode fall back to DBNull.Value when empty, while Id, TimeStamp, Number,
 * ContactId and IsActive are stored directly.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SalesRepDataReader : BaseDataReader, IBAFDataReader
    {
       

        public override int FieldCount => 8 ;

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";

                case 1:
                    return "TimeStamp";

                case 2:
                    return "Number";

                case 3:
                    return "ContactId";

                case 4:
                    return "IsActive";

                case 5:
                    return "SortKey";

                // The column name uses the uppercase ID spelling of the UserID property, unlike
                // the Id spelling of the other columns.
                case 6:
                    return "UserID";

                case 7:
                    return "LegacyCode";

                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // Any IPoco other than SalesRep fails this cast with InvalidCastException.
            var x = (SalesRep)poco;
            rows.Add(new object[]
                                    {
                                         x.Id,
                                         x.TimeStamp,
                                         x.Number,
                                         x.ContactId,
                                         x.IsActive,
                                         (object)x.SortKey ?? DBNull.Value,
                                         (object)x.UserID ?? DBNull.Value,
                                         (object)x.LegacyCode ?? DBNull.Value

                                    }
                );
        }
    }
}
