/*
 * Describes SerialNumber records as a six-column record set and appends each one to the inherited
 * rows collection as an object array in GetName's column order, with optional values written as
 * DBNull.Value.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SerialNumberDataReader: BaseDataReader, IBAFDataReader
    {
        #region Public Constructors
        public SerialNumberDataReader()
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
                // Six equals cases 0 to 5 in GetName and the number of values per row in AddPoco.
                return 6;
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
                case 3: return "PRODUCTID";
                case 4: return "SERIALNUMBERSTATUS";
                case 5: return "SERIALCREATEFROM";
                // Positions outside 0 to 5 return an empty name.
                default: return string.Empty;
            }
        }
        #endregion

        public void AddPoco(IPoco poco)
        {

            // Throws InvalidCastException for any IPoco that is not a SerialNumber.
            var item = (SerialNumber)poco;

            // ProductId is boxed to object before ??, so when it holds no value the boxed result
            // is a null reference and DBNull.Value is chosen. For example, no value gives
            // DBNull.Value at position 3, while 42 gives a boxed 42. SerialCreateFrom gets the
            // same null handling, and Id, TimeStamp, Number and SerialNumberStatus are passed
            // through unchanged.
            rows.Add(new object[] {
                               item.Id,
                               item.TimeStamp,
                               item.Number,
                               (object)item.ProductId ?? System.DBNull.Value,
                                item.SerialNumberStatus,
                                item.SerialCreateFrom ?? (object)System.DBNull.Value,
                            });
        }
    }
}
