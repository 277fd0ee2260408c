/*
 * Maps Exercise objects to rows of an 18-column IDataReader. AddPoco flattens each object into an
 * 18-element array on the inherited rows collection. FieldCount and GetName describe the same
 * ordinals, so a column added or moved in one place must be matched in the other two. The five
 * Name_0 to Name_4 columns sit together at ordinals 5 to 9.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ExerciseDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        /// <summary>
        /// Must equal the 18 values AddPoco writes per row.
        /// </summary>
        public int FieldCount
        {
            get
            {
                return 18;
            }
        }

        public ExerciseDataReader()
        { }

        /// <summary>
        /// Ordinals 5 to 9 give Name_0 through Name_4, and 17 gives ActivityBalanceTransferStatus.
        /// An ordinal of 18 or more, or a negative one, returns an empty string rather than
        /// throwing.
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
                    return ColumnName.IsActive;
                case 3:
                    return ColumnName.IsClosed;
                case 4:
                    return ColumnName.IsByDate;
                case 5:
                    return ColumnName.Name_0;
                case 6:
                    return ColumnName.Name_1;
                case 7:
                    return ColumnName.Name_2;
                case 8:
                    return ColumnName.Name_3;
                case 9:
                    return ColumnName.Name_4;
                case 10:
                    return ColumnName.NextAdjustmentNumber;
                case 11:
                    return ColumnName.Number;
                case 12:
                    return ColumnName.NextOpeningEntryNumber;
                case 13:
                    return ColumnName.NumberOfPeriod;
                case 14:
                    return ColumnName.StartDate;
                case 15:
                    return ColumnName.EndDate;
                case 16:
                    return ColumnName.ClosedDate;
                case 17:
                    return ColumnName.ActivityBalanceTransferStatus;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A different IPoco type makes the cast throw InvalidCastException, and a null poco throws
        /// at the first property read.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            Exercise typedPoco = (Exercise)poco;
            // Six values pass through (object)x ?? DBNull.Value: Name_0 to Name_4 and ClosedDate.
            // A missing name, or an exercise with no closed date, therefore reaches the reader as
            // a database null. The remaining twelve, including StartDate and EndDate, are stored
            // unchanged, so their order here must match GetName exactly.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.IsActive
                                                , typedPoco.IsClosed
                                                , typedPoco.IsByDate
                                                , (object)typedPoco.Name_0 ?? System.DBNull.Value
                                                , (object)typedPoco.Name_1 ?? System.DBNull.Value
                                                , (object)typedPoco.Name_2 ?? System.DBNull.Value
                                                , (object)typedPoco.Name_3 ?? System.DBNull.Value
                                                , (object)typedPoco.Name_4 ?? System.DBNull.Value
                                                , typedPoco.NextAdjustmentNumber
                                                , typedPoco.Number
                                                , typedPoco.NextOpeningEntryNumber
                                                , typedPoco.NumberOfPeriod
                                                , typedPoco.StartDate
                                                , typedPoco.EndDate
                                                , (object)typedPoco.ClosedDate ?? System.DBNull.Value
                                                , typedPoco.ActivityBalanceTransferStatus
                                                });
        }
    }
}
