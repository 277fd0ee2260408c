/*
 * Flattens ARPaymentAccount objects into six-value rows added to the inherited rows collection,
 * with GetName naming each ordinal in the same order in which AddPoco fills the array.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARPaymentAccountDataReader : BaseDataReader, IBAFDataReader
    {
        public ARPaymentAccountDataReader()
        {
        }

        /// <summary>
        /// Must stay equal to the length of the six-element array built by AddPoco.
        /// </summary>
        public int FieldCount => 6;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ARPaymentAccount.Id);
                case 1: return nameof(ARPaymentAccount.TimeStamp);
                case 2: return nameof(ARPaymentAccount.IsActive);
                case 3: return nameof(ARPaymentAccount.PaymentModeId);
                case 4: return nameof(ARPaymentAccount.ARAccountingSetupId);
                case 5: return nameof(ARPaymentAccount.ControlAccountId);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Throws InvalidCastException for an argument that is not an ARPaymentAccount. Only
        /// ControlAccountId, the last column at ordinal 5, is replaced with DBNull.Value when null.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            var newARPaymentAccount = (ARPaymentAccount)poco;
            rows.Add(new object[]
            {
                newARPaymentAccount.Id,
                newARPaymentAccount.TimeStamp,
                newARPaymentAccount.IsActive,
                newARPaymentAccount.PaymentModeId,
                newARPaymentAccount.ARAccountingSetupId,
                newARPaymentAccount.ControlAccountId ?? (object)System.DBNull.Value
            });
        }
    }
}
