/*
 * Turns ActionLogItem objects into rows of 26 boxed values and stores them in the rows field
 * inherited from BaseDataReader. AddPoco appends one object array per item. GetName gives the
 * column name for each index, and FieldCount fixes the row width. All three depend on one column
 * order, from Id at index 0 to SupplierId at index 25, so adding, removing or moving a column
 * means editing all three together. Most properties are stored as DBNull.Value when they are null,
 * so a database consumer sees a NULL instead of a CLR null.
 */
using System;

using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Adds only the column layout for a single entity type. Row storage comes from the inherited
    /// rows field.
    /// </summary>
    public class ActionLogItemDataReader : BaseDataReader, IBAFDataReader
    {
        /// <summary>
        /// Sets up no state of its own beyond what the base constructor prepares.
        /// </summary>
        public ActionLogItemDataReader()
            : base()
        {
        }

        #region IDataReader members

        /// <summary>
        /// Fixed at 26, which is the number of cases 0 to 25 in GetName and the number of values
        /// AddPoco puts in each row. Changing one without the others shifts the name-to-value
        /// pairing of every later column.
        /// </summary>
        public int FieldCount
        {
            get { return 26; }
        }

        /// <summary>
        /// Maps a zero-based column index to the name of the value at the same position in each
        /// row. For example, index 5 gives "ContactID", which is the sixth element of every array
        /// built by AddPoco.
        /// </summary>
        public string GetName(int i)
        {
            switch(i)
            {
                //ActionLogItem.Id)
                case 0: return "Id"; 
                //ActionLogItem.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActionLogItem.Date)
                case 2: return "Date"; 
                //ActionLogItem.UserName)
                case 3: return "UserName"; 
                //ActionLogItem.Action)
                case 4: return "Action"; 
                //ActionLogItem.ContactID)
                case 5: return "ContactID"; 
                //ActionLogItem.CustomerID)
                case 6: return "CustomerID"; 
                //ActionLogItem.SourceClassName)
                case 7: return "SourceClassName"; 
                //ActionLogItem.SourceType)
                case 8: return "SourceType"; 
                //ActionLogItem.SourceID)
                case 9: return "SourceID"; 
                //ActionLogItem.SourceReference)
                case 10: return "SourceReference"; 
                //ActionLogItem.TargetClassName)
                case 11: return "TargetClassName"; 
                //ActionLogItem.TargetType)
                case 12: return "TargetType"; 
                //ActionLogItem.TargetID)
                case 13: return "TargetID"; 
                //ActionLogItem.TargetReference)
                case 14: return "TargetReference"; 
                //ActionLogItem.TargetTotal)
                case 15: return "TargetTotal"; 
                //ActionLogItem.TargetDetail_0)
                case 16: return "TargetDetail_0"; 
                //ActionLogItem.TargetDetail_1)
                case 17: return "TargetDetail_1"; 
                //ActionLogItem.TargetDetail_2)
                case 18: return "TargetDetail_2"; 
                //ActionLogItem.TargetDetail_3)
                case 19: return "TargetDetail_3"; 
                //ActionLogItem.TargetDetail_4)
                case 20: return "TargetDetail_4"; 
                //ActionLogItem.UserId)
                case 21: return "UserId"; 
                //ActionLogItem.TargetCurrencyID)
                case 22: return "TargetCurrencyID"; 
                //ActionLogItem.FileArchiveId)
                case 23: return "FileArchiveId"; 
                //ActionLogItem.ProductId)
                case 24: return "ProductId"; 
                //ActionLogItem.SupplierId)
                case 25: return "SupplierId"; 
                // Any index outside 0 to 25, including a negative one, returns an empty string
                // instead of throwing. A caller has to test for the empty string to notice a bad
                // index.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        /// <summary>
        /// Appends exactly one row per call, in the order GetName reports. Nothing checks for
        /// duplicates, so adding the same item twice stores two identical rows.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // The direct cast throws InvalidCastException if poco is some other IPoco type. A null
            // poco also ends in an exception, at the latest on the first property read.
            ActionLogItem instance = (ActionLogItem)poco;
            var rows = this.rows;
            // Id, TimeStamp, Date, UserName, Action and UserId are stored as read. Every other
            // property is checked for null and replaced by DBNull.Value, which is the ADO.NET
            // marker for a database NULL. The (object) cast gives both branches of each
            // conditional a common type, because DBNull and the property type have no other shared
            // type.
            rows.Add(new object[]
            {
                //ActionLogItem.Id
                instance.Id
                //ActionLogItem.TimeStamp
                , instance.TimeStamp
                //ActionLogItem.Date
                , instance.Date
                //ActionLogItem.UserName
                , instance.UserName
                //ActionLogItem.Action
                , instance.Action
                //ActionLogItem.ContactID
                , instance.ContactID == null ? (object)DBNull.Value : instance.ContactID
                //ActionLogItem.CustomerID
                , instance.CustomerID == null ? (object)DBNull.Value : instance.CustomerID
                //ActionLogItem.SourceClassName
                , instance.SourceClassName == null ? (object)DBNull.Value : instance.SourceClassName
                //ActionLogItem.SourceType
                , instance.SourceType == null ? (object)DBNull.Value : instance.SourceType
                //ActionLogItem.SourceID
                , instance.SourceID == null ? (object)DBNull.Value : instance.SourceID
                //ActionLogItem.SourceReference
                , instance.SourceReference == null ? (object)DBNull.Value : instance.SourceReference
                //ActionLogItem.TargetClassName
                , instance.TargetClassName == null ? (object)DBNull.Value : instance.TargetClassName
                //ActionLogItem.TargetType
                , instance.TargetType == null ? (object)DBNull.Value : instance.TargetType
                //ActionLogItem.TargetID
                , instance.TargetID == null ? (object)DBNull.Value : instance.TargetID
                //ActionLogItem.TargetReference
                , instance.TargetReference == null ? (object)DBNull.Value : instance.TargetReference
                //ActionLogItem.TargetTotal
                , instance.TargetTotal == null ? (object)DBNull.Value : instance.TargetTotal
                //ActionLogItem.TargetDetail_0
                , instance.TargetDetail_0 == null ? (object)DBNull.Value : instance.TargetDetail_0
                //ActionLogItem.TargetDetail_1
                , instance.TargetDetail_1 == null ? (object)DBNull.Value : instance.TargetDetail_1
                //ActionLogItem.TargetDetail_2
                , instance.TargetDetail_2 == null ? (object)DBNull.Value : instance.TargetDetail_2
                //ActionLogItem.TargetDetail_3
                , instance.TargetDetail_3 == null ? (object)DBNull.Value : instance.TargetDetail_3
                //ActionLogItem.TargetDetail_4
                , instance.TargetDetail_4 == null ? (object)DBNull.Value : instance.TargetDetail_4
                //ActionLogItem.UserId
                , instance.UserId
                //ActionLogItem.TargetCurrencyID
                , instance.TargetCurrencyID == null ? (object)DBNull.Value : instance.TargetCurrencyID
                //ActionLogItem.FileArchiveId
                , instance.FileArchiveId == null ? (object)DBNull.Value : instance.FileArchiveId
                //ActionLogItem.ProductId
                , instance.ProductId == null ? (object)DBNull.Value : instance.ProductId
                //ActionLogItem.SupplierId
                , instance.SupplierId == null ? (object)DBNull.Value : instance.SupplierId
            });
        }

    }
}
