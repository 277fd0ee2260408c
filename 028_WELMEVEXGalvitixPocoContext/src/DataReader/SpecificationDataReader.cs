/*
 * Describes Specification records as an eight-column record set and converts each Specification
 * into an object array appended to the inherited rows collection. The columns are ID, TIMESTAMP
 * and NUMBER, then five DESCRIPTION columns suffixed _0 to _4. GetName's positions, FieldCount and
 * the array order must all agree.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SpecificationDataReader: BaseDataReader, IBAFDataReader
    {
        #region Public Constructors
        public SpecificationDataReader()
        {
        }
        #endregion

        #region ADO.NET Members

        /// <summary>
        /// Gets the number of fields in the IDataRecord.
        /// </summary>
        public override int FieldCount
        {
            get
            {
                // Equals GetName's cases 0 to 7 and the length of every array built by AddPoco.
                return 8;
            }
        }

        /// <summary>
        /// Gets the name for the field to find.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return "ID";
                case 1: return "TIMESTAMP";
                case 2: return "NUMBER";
                case 3: return "DESCRIPTION_0";
                case 4: return "DESCRIPTION_1";
                case 5: return "DESCRIPTION_2";
                case 6: return "DESCRIPTION_3";
                case 7: return "DESCRIPTION_4";
                // Positions outside 0 to 7, such as 8 or -1, return an empty name instead of
                // throwing.
                default: return string.Empty;
            }
        }
        #endregion

        public void AddPoco(IPoco poco)
        {

            // Any IPoco other than a Specification makes this cast throw InvalidCastException.
            var item = (Specification)poco;

            // Id, TimeStamp and Number are added unchanged, and each description replaces null
            // with DBNull.Value. For example, a null Description_0 gives DBNull.Value at position
            // 3, matching DESCRIPTION_0 in GetName.
            rows.Add(new object[] {
                               item.Id,
                               item.TimeStamp,
                               item.Number,
                                item.Description_0 ?? (object)System.DBNull.Value,
                                item.Description_1 ?? (object)System.DBNull.Value,
                                item.Description_2 ?? (object)System.DBNull.Value,
                                item.Description_3 ?? (object)System.DBNull.Value,
                                item.Description_4 ?? (object)System.DBNull.Value,

                            });
        }
    }
}
