/*
 * Turns Currency records into fifteen-column object arrays, appends them to the inherited rows
 * collection and names the columns by position. FieldCount, the GetName switch and the array order
 * in AddPoco must agree, so adding or moving a column means changing all three together.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CurrencyDataReader : BaseDataReader
    {

        public CurrencyDataReader() : base()
        {
        }
        public override int FieldCount
        {
            // This is the highest case in GetName plus one: fifteen columns, indexes 0 to 14.
            get { return 15; }
        }

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Code";
                case 3: return "IsActive";
                case 4: return "Name_0";
                case 5: return "Name_1";
                case 6: return "Name_2";
                case 7: return "Name_3";
                case 8: return "Name_4";
                case 9: return "NumberOfDigits";
                case 10: return "Symbol";
                case 11: return "CompanyId";
                case 12: return "RateDelay";
                case 13: return "ForeignExchGainLossControlAccountId";
                case 14: return "ForeignExchVariationControlAccountId";
                // Indexes below 0 or above 14 land here and get an empty name.
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            // A poco of any other type makes this cast throw InvalidCastException. A null poco
            // passes the cast and then fails with NullReferenceException on record.Id.
            Currency record = (Currency)poco;
            // Members with the coalesce are boxed first, so a null becomes DBNull.Value; for
            // example, a Currency with no Symbol puts DBNull.Value at index 10. Members without
            // it, such as Code at 2 or CompanyId at 11, go in as the record holds them.
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.TimeStamp, //1
                                                    record.Code, //2
                                                    record.IsActive, //3
                                                    (object)record.Name_0 ?? DBNull.Value, //4
                                                    (object)record.Name_1 ?? DBNull.Value, //5
                                                    (object)record.Name_2 ?? DBNull.Value, //6
                                                    (object)record.Name_3 ?? DBNull.Value, //7
                                                    (object)record.Name_4 ?? DBNull.Value, //8
                                                    record.NumberOfDigits, //9
                                                    (object)record.Symbol ?? DBNull.Value, //10
                                                    record.CompanyId, //11
                                                    record.RateDelay, //12
                                                    (object)record.ForeignExchGainLossControlAccountId ?? DBNull.Value, //13
                                                    (object)record.ForeignExchVariationControlAccountId ?? DBNull.Value //14

                                      });



        }
    }
}
