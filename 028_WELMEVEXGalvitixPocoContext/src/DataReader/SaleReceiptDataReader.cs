/*
 * Exposes SaleReceipt objects as twelve-column rows. AddPoco appends one object[] per receipt to
 * the inherited rows list, and FieldCount and GetName describe those columns by ordinal, so the
 * array order must match the switch. Only CustomerCurrencyId and PaymentModeId fall back to
 * DBNull.Value when empty; every other value, amounts and exchange rate included, is stored as
 * read.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SaleReceiptDataReader : BaseDataReader, IBAFDataReader
    {
       

        /// <summary>
        /// Equals the twelve names in GetName and the twelve elements AddPoco writes.
        /// </summary>
        public override int FieldCount => 12 ;

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";

                case 1:
                    return "TimeStamp";

                case 2:
                    return "SaleId";

                case 3:
                    return "Sequence";

                case 4:
                    return "Amount";

                case 5:
                    return "BaseCurrencyAmount";

                case 6:
                    return "CustomerCurrencyAmount";

                case 7:
                    return "CustomerCurrencyExchangeRate";

                case 8:
                    return "CustomerCurrencyId";

                case 9:
                    return "PaymentModeId";

                case 10:
                    return "CollectedCashAmount";

                case 11:
                    return "PennyRoundingAmount";

                // Ordinals outside 0 to 11 return an empty string.
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException for any IPoco that is not a SaleReceipt.
            var x = (SaleReceipt)poco;
            // CustomerCurrencyAmount (index 6) and CustomerCurrencyExchangeRate (index 7) come
            // before CustomerCurrencyId (index 8), matching GetName. Reordering only one side
            // would label values with the wrong column names.
            rows.Add(new object[]
                                    {
                                         x.Id,
                                         x.TimeStamp,
                                         x.SaleId,
                                         x.Sequence,
                                         x.Amount,
                                         x.BaseCurrencyAmount,
                                         x.CustomerCurrencyAmount,
                                         x.CustomerCurrencyExchangeRate,
                                         (object)x.CustomerCurrencyId ?? DBNull.Value,
                                         (object)x.PaymentModeId ?? DBNull.Value,
                                         x.CollectedCashAmount,
                                         x.PennyRoundingAmount

                                    }
                );
        }
    }
}
