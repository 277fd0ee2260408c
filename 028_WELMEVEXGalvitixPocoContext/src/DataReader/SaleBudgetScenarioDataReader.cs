/*
 * Flattens SaleBudgetScenario objects into rows of eleven values kept in the inherited rows list,
 * and describes those columns by position through FieldCount and GetName. AddPoco appends one
 * object array per scenario, and GetName(k) names the value at index k of each array. The switch,
 * the array order and the count of 11 therefore have to change together.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SaleBudgetScenarioDataReader : BaseDataReader, IBAFDataReader
    {
        public SaleBudgetScenarioDataReader()
            : base()
        {
        }

        /// <summary>
        /// Fixed at 11, one more than the highest case index in GetName.
        /// </summary>
        public int FieldCount
        {
            get { return 11; }
        }

        /// <summary>
        /// Returns string.Empty for any index outside 0 to 10, negative ones included, instead of
        /// throwing.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "IsLocked";
                case 3:
                    return "Number";
                case 4:
                    return "Year";
                case 5:
                    return "ARAccountingSetupId";
                case 6:
                    return "Description_0";
                case 7:
                    return "Description_1";
                case 8:
                    return "Description_2";
                case 9:
                    return "Description_3";
                case 10:
                    return "Description_4";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // The cast throws InvalidCastException when given any other IPoco type.
            var i = (SaleBudgetScenario)poco;
            // Null descriptions become DBNull.Value. For example, a null Description_2 leaves
            // DBNull.Value at index 8, which GetName(8) names Description_2.
            this.rows.Add(new object[]{
                i.Id, 
                i.TimeStamp, 
                i.IsLocked, 
                i.Number, 
                i.Year, 
                i.ARAccountingSetupId, 
                (object)i.Description_0 ?? DBNull.Value, 
                (object)i.Description_1 ?? DBNull.Value, 
                (object)i.Description_2 ?? DBNull.Value, 
                (object)i.Description_3 ?? DBNull.Value, 
                (object)i.Description_4 ?? DBNull.Value, 
            });
        }
    }
}
