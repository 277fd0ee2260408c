/*
 * Turns APPaymentTerm objects into nine-value positional rows. AddPoco appends them to the
 * inherited rows, and FieldCount and GetName describe each position. The five description texts
 * take positions 3 to 7, between Number and PaymentTermsParamId.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class APPaymentTermDataReader : BaseDataReader, IBAFDataReader
    {

        public APPaymentTermDataReader() : base() { }

        public int FieldCount
        {
            // Must stay equal to the nine names in GetName and the array length in AddPoco.
            get { return 9; }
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
                    return "Number";
                case 3:
                    return "Description_0";
                case 4:
                    return "Description_1";
                case 5:
                    return "Description_2";
                case 6:
                    return "Description_3";
                case 7:
                    return "Description_4";
                case 8:
                    return "PaymentTermsParamId";

                default:
                    // An index outside 0 to 8 gives an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            APPaymentTerm poco_ = (APPaymentTerm)poco;
            // Each of Description_0 to Description_4 is checked on its own. A term with only
            // Description_0 set stores its text at position 3 and DBNull.Value at positions 4 to
            // 7. Number is stored as read.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.Number,
                poco_.Description_0 ?? (object)DBNull.Value,
                poco_.Description_1 ?? (object)DBNull.Value,
                poco_.Description_2 ?? (object)DBNull.Value,
                poco_.Description_3 ?? (object)DBNull.Value,
                poco_.Description_4 ?? (object)DBNull.Value,
                poco_.PaymentTermsParamId
            });
        }

    }
}
