/*
 * Turns CustomerPurchase records into five-column rows whose positions match the names GetName
 * returns, and appends them to the inherited rows collection.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CustomerPurchaseDataReader : BaseDataReader
    {

        public CustomerPurchaseDataReader() : base()
        {
        }
        public override int FieldCount
        {
            get { return 5; }
        }

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "TotalPurchase";
                // LastPurchaseDate at 3 is written as DBNull.Value when the record has none;
                // TotalPurchase and SequenceAtReset go in unchanged.
                case 3: return "LastPurchaseDate";
                case 4: return "SequenceAtReset";
                // Indexes outside 0 to 4 fall through to an empty name.
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            // Any other IPoco type throws InvalidCastException here, so no row is added for it.
            CustomerPurchase record = (CustomerPurchase)poco;
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.TimeStamp, //1
                                                    record.TotalPurchase, //2
                                                    (object)record.LastPurchaseDate ?? DBNull.Value, //3
                                                    record.SequenceAtReset //4

                                      });



        }
    }
}
