/*
 * Exposes SCSetup records as a flat 61-column record set. FieldCount and GetName describe the
 * columns by position, and AddPoco turns one SCSetup object into an object array appended to the
 * inherited rows collection. Column i's name from GetName and the i-th element of each array
 * describe the same value, so the switch, the array and the count of 61 must be changed together.
 * Null text and optional values are written as DBNull.Value, so consumers of the rows see database
 * nulls rather than CLR nulls.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Only the SCSetup column layout and the row conversion are defined here; the rows collection
    /// that AddPoco fills is inherited, not declared in this class.
    /// </summary>
    public class SCSetupDataReader: BaseDataReader, IBAFDataReader
    {
        #region Public Constructors
        /// <summary>
        /// Empty: the reader adds no state of its own beyond what it inherits.
        /// </summary>
        public SCSetupDataReader()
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
                // Must equal the number of cases in GetName (0 to 60) and the length of every
                // array AddPoco builds. The 61 columns are ID and TIMESTAMP, nine flag and number
                // columns at positions 2 to 10, and ten text groups of five at positions 11 to 60.
                return 61;
            }
        }

        /// <summary>
        /// Gets the name for the field to find.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public override string GetName(int i)
        {
            // Maps a zero-based column position to its name, and that numbering is the contract
            // with AddPoco's array. For example, position 9 is NEXTORDERNUMBER because
            // NextOrderNumber is the tenth value added.
            switch (i)
            {
                case 0: return "ID";
                case 1: return "TIMESTAMP";
                case 2: return "ISPINON_CANCELTRANSACTION";
                case 3: return "ISPINON_CHANGEPROTECTEDPRICE";
                case 4: return "ISPINON_CHANGEUNITPRICE";
                case 5: return "ISPINON_GLOBALDISCOUNT";
                case 6: return "ISPINON_MODIFYORDER";
                case 7: return "ISPINON_RECALLORDER";
                case 8: return "ISPINON_REPRINTDOCUMENT";
                case 9: return "NEXTORDERNUMBER";
                // COSTVISIBLE sits at position 10, after NEXTORDERNUMBER rather than with the
                // other PIN flags at 2 to 8, and the array in AddPoco keeps the same order.
                case 10: return "ISPINON_COSTVISIBLE";
                // From here on, each text group takes five consecutive positions with suffixes _0
                // to _4, so group g (counting CASHANDCARRY as 0) starts at 11 + 5g. For example,
                // TXT_LAYAWAY is group 5 and starts at 11 + 25 = 36.
                case 11: return "TXT_CASHANDCARRY_0";
                case 12: return "TXT_CASHANDCARRY_1";
                case 13: return "TXT_CASHANDCARRY_2";
                case 14: return "TXT_CASHANDCARRY_3";
                case 15: return "TXT_CASHANDCARRY_4";
                case 16: return "TXT_CASHANDDELIVER_0";
                case 17: return "TXT_CASHANDDELIVER_1";
                case 18: return "TXT_CASHANDDELIVER_2";
                case 19: return "TXT_CASHANDDELIVER_3";
                case 20: return "TXT_CASHANDDELIVER_4";
                case 21: return "TXT_CHARGEANDCARRY_0";
                case 22: return "TXT_CHARGEANDCARRY_1";
                case 23: return "TXT_CHARGEANDCARRY_2";
                case 24: return "TXT_CHARGEANDCARRY_3";
                case 25: return "TXT_CHARGEANDCARRY_4";
                case 26: return "TXT_CHARGEANDDELIVER_0";
                case 27: return "TXT_CHARGEANDDELIVER_1";
                case 28: return "TXT_CHARGEANDDELIVER_2";
                case 29: return "TXT_CHARGEANDDELIVER_3";
                case 30: return "TXT_CHARGEANDDELIVER_4";
                case 31: return "TXT_COD_0";
                case 32: return "TXT_COD_1";
                case 33: return "TXT_COD_2";
                case 34: return "TXT_COD_3";
                case 35: return "TXT_COD_4";
                case 36: return "TXT_LAYAWAY_0";
                case 37: return "TXT_LAYAWAY_1";
                case 38: return "TXT_LAYAWAY_2";
                case 39: return "TXT_LAYAWAY_3";
                case 40: return "TXT_LAYAWAY_4";
                case 41: return "TXT_OPENORDER_0";
                case 42: return "TXT_OPENORDER_1";
                case 43: return "TXT_OPENORDER_2";
                case 44: return "TXT_OPENORDER_3";
                case 45: return "TXT_OPENORDER_4";
                case 46: return "TXT_QUOTATION_0";
                case 47: return "TXT_QUOTATION_1";
                case 48: return "TXT_QUOTATION_2";
                case 49: return "TXT_QUOTATION_3";
                case 50: return "TXT_QUOTATION_4";
                case 51: return "TXT_SPECIALORDER_0";
                case 52: return "TXT_SPECIALORDER_1";
                case 53: return "TXT_SPECIALORDER_2";
                case 54: return "TXT_SPECIALORDER_3";
                case 55: return "TXT_SPECIALORDER_4";
                case 56: return "TXT_ONHOLD_0";
                case 57: return "TXT_ONHOLD_1";
                case 58: return "TXT_ONHOLD_2";
                case 59: return "TXT_ONHOLD_3";
                // Last valid position: 60 = FieldCount - 1.
                case 60: return "TXT_ONHOLD_4";
                // Any position outside 0 to 60, including negatives, yields an empty name rather
                // than an exception.
                default: return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Converts one record into one appended row of 61 values, in the same order as GetName's
        /// positions.
        /// </summary>
        public void AddPoco(IPoco poco)
        {

            // Any IPoco other than an SCSetup makes this cast throw InvalidCastException, and a
            // null argument ends in a NullReferenceException once its values are read.
            var item = (SCSetup)poco;

            // The first ten values (ID through NEXTORDERNUMBER) go in as they are, while
            // COSTVISIBLE and every text column have null replaced by DBNull.Value. For example, a
            // null Txt_COD_2 becomes DBNull.Value at position 33. The (object) cast gives both
            // operands of ?? the type object, which a string or nullable value needs to be
            // combined with DBNull.
            rows.Add(new object[] {
                               item.Id,
                                item.TimeStamp,
                                item.IsPINOn_CancelTransaction,
                                item.IsPINOn_ChangeProtectedPrice,
                                item.IsPINOn_ChangeUnitPrice,
                                item.IsPINOn_GlobalDiscount,
                                item.IsPINOn_ModifyOrder,
                                item.IsPINOn_RecallOrder,
                                item.IsPINOn_ReprintDocument,
                                item.NextOrderNumber,
                                item.IsPINOn_CostVisible ?? (object)System.DBNull.Value,
                                item.Txt_CashAndCarry_0 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndCarry_1 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndCarry_2 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndCarry_3 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndCarry_4 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndDeliver_0 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndDeliver_1 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndDeliver_2 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndDeliver_3 ?? (object)System.DBNull.Value,
                                item.Txt_CashAndDeliver_4 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndCarry_0 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndCarry_1 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndCarry_2 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndCarry_3 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndCarry_4 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndDeliver_0 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndDeliver_1 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndDeliver_2 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndDeliver_3 ?? (object)System.DBNull.Value,
                                item.Txt_ChargeAndDeliver_4 ?? (object)System.DBNull.Value,
                                item.Txt_COD_0 ?? (object)System.DBNull.Value,
                                item.Txt_COD_1 ?? (object)System.DBNull.Value,
                                item.Txt_COD_2 ?? (object)System.DBNull.Value,
                                item.Txt_COD_3 ?? (object)System.DBNull.Value,
                                item.Txt_COD_4 ?? (object)System.DBNull.Value,
                                item.Txt_Layaway_0 ?? (object)System.DBNull.Value,
                                item.Txt_Layaway_1 ?? (object)System.DBNull.Value,
                                item.Txt_Layaway_2 ?? (object)System.DBNull.Value,
                                item.Txt_Layaway_3 ?? (object)System.DBNull.Value,
                                item.Txt_Layaway_4 ?? (object)System.DBNull.Value,
                                item.Txt_OpenOrder_0 ?? (object)System.DBNull.Value,
                                item.Txt_OpenOrder_1 ?? (object)System.DBNull.Value,
                                item.Txt_OpenOrder_2 ?? (object)System.DBNull.Value,
                                item.Txt_OpenOrder_3 ?? (object)System.DBNull.Value,
                                item.Txt_OpenOrder_4 ?? (object)System.DBNull.Value,
                                item.Txt_Quotation_0 ?? (object)System.DBNull.Value,
                                item.Txt_Quotation_1 ?? (object)System.DBNull.Value,
                                item.Txt_Quotation_2 ?? (object)System.DBNull.Value,
                                item.Txt_Quotation_3 ?? (object)System.DBNull.Value,
                                item.Txt_Quotation_4 ?? (object)System.DBNull.Value,
                                item.Txt_SpecialOrder_0 ?? (object)System.DBNull.Value,
                                item.Txt_SpecialOrder_1 ?? (object)System.DBNull.Value,
                                item.Txt_SpecialOrder_2 ?? (object)System.DBNull.Value,
                                item.Txt_SpecialOrder_3 ?? (object)System.DBNull.Value,
                                item.Txt_SpecialOrder_4 ?? (object)System.DBNull.Value,
                                item.Txt_OnHold_0 ?? (object)System.DBNull.Value,
                                item.Txt_OnHold_1 ?? (object)System.DBNull.Value,
                                item.Txt_OnHold_2 ?? (object)System.DBNull.Value,
                                item.Txt_OnHold_3 ?? (object)System.DBNull.Value,
                                item.Txt_OnHold_4 ?? (object)System.DBNull.Value,

                            });
        }
    }
}
