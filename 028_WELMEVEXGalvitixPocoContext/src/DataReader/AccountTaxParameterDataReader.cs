/*
 * Turns AccountTaxParameter objects into rows of thirteen column values under a BaseDataReader.
 * GetName names each index, and AddPoco appends one array per parameter to the inherited rows
 * collection in the same order. FieldCount, the number of cases and the array length must stay
 * equal.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using WELMEVEX.Core.Poco;

    public class AccountTaxParameterDataReader : BaseDataReader
    {
        public AccountTaxParameterDataReader()
        {
        }

        public override int FieldCount => 13;

        /// <summary>
        /// Indexes 2 to 4 are the three UsedIn flags, 9 and 10 the two tax columns, and 11 and 12
        /// the account kind flags; any other index outside 0 to 12 returns an empty string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.UsedInAR;
                case 3:
                    return ColumnName.UsedInAP;
                case 4:
                    return ColumnName.UsedInGL;
                case 5:
                    return ColumnName.IsTaxIncluded;
                case 6:
                    return ColumnName.TaxRateId;
                case 7:
                    return ColumnName.TaxId;
                case 8:
                    return ColumnName.AccountId;
                case 9:
                    return ColumnName.PurchaseTax;
                case 10:
                    return ColumnName.SalesTax;
                case 11:
                    return ColumnName.IsPurchaseAccount;
                case 12:
                    return ColumnName.IsSalesAccount;
                default:
                    return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            var item = (AccountTaxParameter)poco;

            // Only TaxRateId is replaced by DBNull.Value when null, so it lands at index 6 as a
            // database null; the twelve other values go in as read.
            this.rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.UsedInAR,
                item.UsedInAP,
                item.UsedInGL,
                item.IsTaxIncluded,

                // TaxRateId
                (object)item.TaxRateId ?? System.DBNull.Value,
                item.TaxId,
                item.AccountId,
                item.PurchaseTax,
                item.SalesTax,
                item.IsPurchaseAccount,
                item.IsSalesAccount
            });
        }
    }
}
