/*
 * Converts FormFormat records, which hold many print options, into 44-column rows for the
 * inherited row store. GetName maps ordinals 0 to 43 to column names, and AddPoco builds an array
 * of exactly 44 values in the same order, so each value's array index is also its column ordinal.
 * Because the list is long, one missing or moved entry shifts every later value onto the wrong
 * name. FieldCount, the switch and the array must therefore be changed together.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class FormFormatDataReader : BaseDataReader, IBAFDataReader {
        public FormFormatDataReader () {
        }
        /// <summary>
        /// Equals the highest GetName case plus one, since the cases run from 0 to 43.
        /// </summary>
        public int FieldCount { get { return 44; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "ReportTemplateId";
                // Message, CopyLabel and CustomTitle each take five consecutive ordinals with
                // suffixes _0 to _4: Message at 3 to 7, CopyLabel at 17 to 21 and CustomTitle at
                // 23 to 27.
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
                return "PrintColumnsHeaderBackgroundColor";
                case 10:
                return "PrintColumnsName";
                case 11:
                return "PrintCompanyName";
                case 12:
                return "PrintFormName";
                case 13:
                return "PrintTaxesDescription";
                case 14:
                return "PrintZipCodeAfterCity";
                case 15:
                return "PrintReferencePrice";
                case 16:
                return "CompanyLogo";
                case 17:
                return "CopyLabel_0";
                case 18:
                return "CopyLabel_1";
                case 19:
                return "CopyLabel_2";
                case 20:
                return "CopyLabel_3";
                case 21:
                return "CopyLabel_4";
                case 22:
                // UseCustomTitle at 22 sits just before its CustomTitle group, while
                // UseCustomCopyLabel at 32 sits apart from CopyLabel at 17 to 21.
                return "UseCustomTitle";
                case 23:
                return "CustomTitle_0";
                case 24:
                return "CustomTitle_1";
                case 25:
                return "CustomTitle_2";
                case 26:
                return "CustomTitle_3";
                case 27:
                return "CustomTitle_4";
                case 28:
                return "PrintSpecificationItem";
                case 29:
                return "Type";
                case 30:
                return "PrintPrintingDate";
                case 31:
                return "PrintProductNumber";
                case 32:
                return "UseCustomCopyLabel";
                case 33:
                return "PrintCompanyAddress";
                case 34:
                return "PrintCompanyCountry";
                case 35:
                return "PrintCompanyPhone";
                case 36:
                return "PrintCompanyEmail";
                case 37:
                return "PrintSalesRep";
                case 38:
                return "PrintTerritory";
                case 39:
                return "UseCustomColumn";
                case 40:
                return "SaleLineLeftMargin";
                case 41:
                return "SaleLineRightMargin";
                case 42:
                return "PrintAllIncludedProducts";
                case 43:
                // DeliverySlipLinesFilter is the last column, at index 43, and the only value
                // after PrintAllIncludedProducts that may become DBNull.
                return "DeliverySlipLinesFilter";
                // Ordinal 44 and above, or any negative value, returns an empty name.
                default :
                return String.Empty;
            }
        }
        public void AddPoco (IPoco poco) {
            // A null or differently typed poco throws before rows.Add is reached, leaving the
            // stored rows unchanged.
            FormFormat data = (FormFormat)poco;
            // Values that may be null (ReportTemplateId, the three five-slot text groups,
            // CompanyLogo and DeliverySlipLinesFilter) are boxed and replaced with DBNull.Value,
            // so an unset ReportTemplateId lands at index 2 as DBNull. The Print and Use members,
            // Type and the two SaleLine margins are written as they are, and a null among those
            // stays a null reference.
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                (object)data.ReportTemplateId ?? DBNull.Value,
                (object)data.Message_0 ?? DBNull.Value,
                (object)data.Message_1 ?? DBNull.Value,
                (object)data.Message_2 ?? DBNull.Value,
                (object)data.Message_3 ?? DBNull.Value,
                (object)data.Message_4 ?? DBNull.Value,
                data.PrintCustomerPhone,
                data.PrintColumnsHeaderBackgroundColor,
                data.PrintColumnsName,
                data.PrintCompanyName,
                data.PrintFormName,
                data.PrintTaxesDescription,
                data.PrintZipCodeAfterCity,
                data.PrintReferencePrice,
                (object)data.CompanyLogo ?? DBNull.Value,
                (object)data.CopyLabel_0 ?? DBNull.Value,
                (object)data.CopyLabel_1 ?? DBNull.Value,
                (object)data.CopyLabel_2 ?? DBNull.Value,
                (object)data.CopyLabel_3 ?? DBNull.Value,
                (object)data.CopyLabel_4 ?? DBNull.Value,
                data.UseCustomTitle,
                (object)data.CustomTitle_0 ?? DBNull.Value,
                (object)data.CustomTitle_1 ?? DBNull.Value,
                (object)data.CustomTitle_2 ?? DBNull.Value,
                (object)data.CustomTitle_3 ?? DBNull.Value,
                (object)data.CustomTitle_4 ?? DBNull.Value,
                data.PrintSpecificationItem,
                data.Type,
                data.PrintPrintingDate,
                data.PrintProductNumber,
                data.UseCustomCopyLabel,
                data.PrintCompanyAddress,
                data.PrintCompanyCountry,
                data.PrintCompanyPhone,
                data.PrintCompanyEmail,
                data.PrintSalesRep,
                data.PrintTerritory,
                data.UseCustomColumn,
                data.SaleLineLeftMargin,
                data.SaleLineRightMargin,
                data.PrintAllIncludedProducts,
                (object)data.DeliverySlipLinesFilter ?? DBNull.Value
            });
        }
    }
}
