/*
 * Turns Expression objects into rows of a 10-column IDataReader. AddPoco flattens each object into
 * a ten-value array on the inherited rows collection, and FieldCount and GetName describe the same
 * positions, so all three must change together.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ExpressionDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                // Equals the ten values AddPoco writes per row.
                return 10;
            }
        }

        public ExpressionDataReader()
        { }

        /// <summary>
        /// Ordinals 3 to 7 give Description_0 through Description_4, and 9 gives
        /// AccountingBudgetScenarioId. An ordinal of 10 or more, or a negative one, returns an
        /// empty string.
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
                    return ColumnName.Type;
                case 3:
                    return ColumnName.Description_0;
                case 4:
                    return ColumnName.Description_1;
                case 5:
                    return ColumnName.Description_2;
                case 6:
                    return ColumnName.Description_3;
                case 7:
                    return ColumnName.Description_4;
                case 8:
                    return ColumnName.Body;
                case 9:
                    return ColumnName.AccountingBudgetScenarioId;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // The cast throws InvalidCastException for any other IPoco type.
            Expression typedPoco = (Expression)poco;
            // The five descriptions and AccountingBudgetScenarioId are boxed so that nulls become
            // DBNull.Value. Id, TimeStamp, Type and Body are stored unchanged, so a null among
            // them stays a plain null.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.Type
                                                , (object)typedPoco.Description_0 ?? System.DBNull.Value
                                                , (object)typedPoco.Description_1 ?? System.DBNull.Value
                                                , (object)typedPoco.Description_2 ?? System.DBNull.Value
                                                , (object)typedPoco.Description_3 ?? System.DBNull.Value
                                                , (object)typedPoco.Description_4 ?? System.DBNull.Value
                                                , typedPoco.Body
                                                , (object)typedPoco.AccountingBudgetScenarioId ?? System.DBNull.Value
                                                });
        }
    }
}
