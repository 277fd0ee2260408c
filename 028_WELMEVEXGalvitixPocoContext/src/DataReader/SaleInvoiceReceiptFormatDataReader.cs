/*
 * Flattens SaleInvoiceReceiptFormat objects into 29-value rows kept in the inherited rows list,
 * exposing column names by position through GetName and the row width through FieldCount. The
 * three groups of five numbered columns sit at indices 3 to 7 (Message), 15 to 19 (CopyLabel) and
 * 21 to 25 (CustomTitle), interleaved with the other columns. Names are matched to values only by
 * position. A column that is added or moved must therefore take the same index in the switch and
 * in the array, and FieldCount must be updated to match.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SaleInvoiceReceiptFormatDataReader : BaseDataReader, IBAFDataReader
    {
        public SaleInvoiceReceiptFormatDataReader()
            : base()
        {
        }

        public int FieldCount
        {
            // Equals the 29 cases, 0 to 28, in GetName and the 29 elements built in AddPoco.
            get { return 29; }
        }

        /// <summary>
        /// Any index outside 0 to 28 yields string.Empty rather than an exception.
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
                    return "ReportTemplateId";
                case 3:
                    return "Message_0";
                case 4:
                    return "Message_1";
                case 5:
                    return "Message_2";
                case 6:
                    return "Message_3";
                case 7:
                    return "Message_4";
                case 8:
                    return "PrintCustomerPhone";
                case 9:
                    return "PrintCompanyAddress";
                case 10:
                    return "PrintCompanyNameOnHeader";
                case 11:
                    return "PrintCustomerZipCode";
                case 12:
                    return "BottomMargin";
                case 13:
                    return "TopMargin";
                case 14:
                    return "PrintProductNumber";
                case 15:
                    return "CopyLabel_0";
                case 16:
                    return "CopyLabel_1";
                case 17:
                    return "CopyLabel_2";
                case 18:
                    return "CopyLabel_3";
                case 19:
                    return "CopyLabel_4";
                case 20:
                    return "UseCustomTitle";
                case 21:
                    return "CustomTitle_0";
                case 22:
                    return "CustomTitle_1";
                case 23:
                    return "CustomTitle_2";
                case 24:
                    return "CustomTitle_3";
                case 25:
                    return "CustomTitle_4";
                case 26:
                    return "PrintSpecificationItem";
                case 27:
                    return "UseCustomCopyLabel";
                case 28:
                    return "Type";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // The cast throws InvalidCastException for any other IPoco type.
            var i = (SaleInvoiceReceiptFormat)poco;
            // ReportTemplateId and the fifteen numbered values are each replaced by DBNull.Value
            // when null. The other thirteen values, Id and TimeStamp included, are stored as they
            // are. For example, a format whose CustomTitle_1 to CustomTitle_4 are null holds
            // CustomTitle_0 at index 21 and DBNull.Value at indices 22 to 25, which GetName names
            // CustomTitle_1 to CustomTitle_4.
            this.rows.Add(new object[]{
                i.Id, 
                i.TimeStamp, 
                (object)i.ReportTemplateId ?? DBNull.Value, 
                (object)i.Message_0 ?? DBNull.Value, 
                (object)i.Message_1 ?? DBNull.Value, 
                (object)i.Message_2 ?? DBNull.Value, 
                (object)i.Message_3 ?? DBNull.Value, 
                (object)i.Message_4 ?? DBNull.Value, 
                i.PrintCustomerPhone, 
                i.PrintCompanyAddress, 
                i.PrintCompanyNameOnHeader, 
                i.PrintCustomerZipCode, 
                i.BottomMargin, 
                i.TopMargin, 
                i.PrintProductNumber, 
                (object)i.CopyLabel_0 ?? DBNull.Value, 
                (object)i.CopyLabel_1 ?? DBNull.Value, 
                (object)i.CopyLabel_2 ?? DBNull.Value, 
                (object)i.CopyLabel_3 ?? DBNull.Value, 
                (object)i.CopyLabel_4 ?? DBNull.Value, 
                i.UseCustomTitle, 
                (object)i.CustomTitle_0 ?? DBNull.Value, 
                (object)i.CustomTitle_1 ?? DBNull.Value, 
                (object)i.CustomTitle_2 ?? DBNull.Value, 
                (object)i.CustomTitle_3 ?? DBNull.Value, 
                (object)i.CustomTitle_4 ?? DBNull.Value, 
                i.PrintSpecificationItem, 
                i.UseCustomCopyLabel, 
                i.Type, 
            });
        }
    }
}
