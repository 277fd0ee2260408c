/*
 * Maps ARPaymentTerm objects to nine-value rows in the inherited rows collection, with GetName
 * returning the property name for each ordinal in the order AddPoco writes them. FieldCount, the
 * switch cases 0 to 8 and the array length must change together.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARPaymentTermDataReader : BaseDataReader, IBAFDataReader
    {
        public ARPaymentTermDataReader()
        {
        }

        public int FieldCount => 9;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ARPaymentTerm.Id);
                case 1: return nameof(ARPaymentTerm.TimeStamp);
                case 2: return nameof(ARPaymentTerm.Number);
                case 3: return nameof(ARPaymentTerm.Description_0);
                case 4: return nameof(ARPaymentTerm.Description_1);
                case 5: return nameof(ARPaymentTerm.Description_2);
                case 6: return nameof(ARPaymentTerm.Description_3);
                case 7: return nameof(ARPaymentTerm.Description_4);
                case 8: return nameof(ARPaymentTerm.PaymentTermsParamId);
                // Ordinals above 8 or below 0 give an empty name.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Casts to ARPaymentTerm, so other IPoco types throw InvalidCastException. Description_0
        /// through Description_4, at ordinals 3 to 7, become DBNull.Value when null, while Number
        /// and PaymentTermsParamId are stored without that replacement.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            var newARPaymentTerm = (ARPaymentTerm)poco;
            rows.Add(new object[]
            {
                    newARPaymentTerm.Id,
                    newARPaymentTerm.TimeStamp,
                    newARPaymentTerm.Number,
                    newARPaymentTerm.Description_0 ?? (object)System.DBNull.Value,
                    newARPaymentTerm.Description_1 ?? (object)System.DBNull.Value,
                    newARPaymentTerm.Description_2 ?? (object)System.DBNull.Value,
                    newARPaymentTerm.Description_3 ?? (object)System.DBNull.Value,
                    newARPaymentTerm.Description_4 ?? (object)System.DBNull.Value,
                    newARPaymentTerm.PaymentTermsParamId
            });
        }
    }
}
