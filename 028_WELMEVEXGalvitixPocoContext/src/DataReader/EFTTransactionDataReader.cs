/*
 * Maps EFTTransaction objects to rows of a 15-column IDataReader. AddPoco turns each object into a
 * 15-element object array on the inherited rows collection. FieldCount and GetName describe the
 * same ordinals, so adding, removing or reordering a column means editing all three the same way.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EFTTransactionDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        /// <summary>
        /// The count of values in each row array from AddPoco.
        /// </summary>
        public int FieldCount
        {
            get
            {
                return 15;
            }
        }

        public EFTTransactionDataReader()
        { }

        /// <summary>
        /// Ordinals 0 to 14 map to column names; for example, 3 gives Amount and 14 gives
        /// EFTFileId. An ordinal of 15 or more, or a negative one, yields an empty string.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.AccountNumber;
                case 3:
                    return ColumnName.Amount;
                case 4:
                    return ColumnName.BranchNumber;
                case 5:
                    return ColumnName.Date;
                case 6:
                    return ColumnName.InstitutionNumber;
                case 7:
                    return ColumnName.ReferenceNumber;
                case 8:
                    return ColumnName.ExpectedDate;
                case 9:
                    return ColumnName.NumberOfEarnings;
                case 10:
                    return ColumnName.PayPeriod;
                case 11:
                    return ColumnName.RecipientFirstName;
                case 12:
                    return ColumnName.RecipientName;
                case 13:
                    return ColumnName.RecipientNumber;
                case 14:
                    return ColumnName.EFTFileId;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other IPoco, and a null argument throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            EFTTransaction typedPoco = (EFTTransaction)poco;
            // Only ExpectedDate, NumberOfEarnings, PayPeriod and RecipientFirstName pass through
            // (object)x ?? DBNull.Value. Boxing a null reference or an empty nullable gives null,
            // which the ?? swaps for DBNull.Value. The other eleven values, RecipientName among
            // them, go in unchanged, so a null among them stays a plain null.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.AccountNumber
                                                , typedPoco.Amount
                                                , typedPoco.BranchNumber
                                                , typedPoco.Date
                                                , typedPoco.InstitutionNumber
                                                , typedPoco.ReferenceNumber
                                                , (object)typedPoco.ExpectedDate ?? System.DBNull.Value
                                                , (object)typedPoco.NumberOfEarnings ?? System.DBNull.Value
                                                , (object)typedPoco.PayPeriod ?? System.DBNull.Value
                                                , (object)typedPoco.RecipientFirstName ?? System.DBNull.Value
                                                , typedPoco.RecipientName
                                                , typedPoco.RecipientNumber
                                                , typedPoco.EFTFileId
                                                });
        }
    }
}
