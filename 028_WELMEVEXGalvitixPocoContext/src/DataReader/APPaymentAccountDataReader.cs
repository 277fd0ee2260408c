/*
 * Turns APPaymentAccount objects into rows of six positional values. AddPoco casts each IPoco and
 * appends an array to the inherited rows, and FieldCount and GetName describe those positions, so
 * GetName(i) names element i of every row.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class APPaymentAccountDataReader : BaseDataReader, IBAFDataReader
    {

        public APPaymentAccountDataReader() : base() { }

        public int FieldCount
        {
            get { return 6; }
        }


        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "PaymentModeId";
                case 3:
                    return "APAccountingSetupId";
                case 4:
                    return "ControlAccountId";
                case 5:
                    return "IsActive";

                default:
                    // Any index outside 0 to 5, negative ones included, gives an empty string
                    // instead of throwing.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // Any other IPoco type throws InvalidCastException here; a null poco passes the cast
            // and then fails with NullReferenceException when Id is read.
            APPaymentAccount poco_ = (APPaymentAccount)poco;
            // A null ControlAccountId is stored as DBNull.Value at position 4; the object cast
            // gives both sides of ?? a common type.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.PaymentModeId,
                poco_.APAccountingSetupId,
                poco_.ControlAccountId ?? (object)DBNull.Value,
                poco_.IsActive
            });
        }

    }
}
