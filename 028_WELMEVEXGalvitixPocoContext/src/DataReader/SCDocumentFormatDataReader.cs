/*
 * Turns SCDocumentFormat pocos, mostly print flags, into 28-column rows in the inherited rows
 * collection, and GetName names each column by its position. Column order is set in two places,
 * the GetName switch and the array AddPoco builds, and both must match FieldCount. For example,
 * ReportTemplateId is index 11 in both, and moving it in only one place would put its value under
 * another column's name.
 */
using System;
using System.Collections.Concurrent;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SCDocumentFormatDataReader : BaseDataReader, IBAFDataReader
    {
        public SCDocumentFormatDataReader()
        { }
        #region Reader methods
        /// <summary>
        /// This count is kept by hand: it is the highest case in GetName, 27, plus one, and also
        /// the number of elements AddPoco writes per row.
        /// </summary>
        public int FieldCount
        { get { return 28; } }

        public string GetName(int i)
        {
            // An index with no matching case, such as 28 or -1, gets the empty string.
            switch (i)
            {
                case 0: return "Id"; 
                case 1: return "TimeStamp"; 
                case 2: return "IsBackOrderQtyColumnPrinted"; 
                case 3: return "IsCompanyAddressPrinted"; 
                case 4: return "IsCompanyNamePrinted"; 
                case 5: return "IsLogoPrinted"; 
                case 6: return "IsOrderedQtyColumnPrinted"; 
                case 7: return "IsProductLocationColumnPrinted"; 
                case 8: return "IsSaleLocationNamePrinted"; 
                case 9: return "IsShippedQtyColumnPrinted"; 
                case 10: return "IsTaxRegistrationNumberPrinted"; 
                case 11: return "ReportTemplateId"; 
                case 12: return "Type"; 
                case 13: return "IsDiscountColumnPrinted"; 
                case 14: return "IsDeliveryDatePrinted"; 
                case 15: return "IsDiscountColumnLabelPrinted"; 
                case 16: return "IsFaxPrinted"; 
                case 17: return "IsForPreprintedForm"; 
                case 18: return "IsPesticideNumberAndDatePrinted"; 
                case 19: return "IsRoutePrinted"; 
                case 20: return "IsSaleLocationNumberPrinted"; 
                case 21: return "IsTelephonePrinted"; 
                case 22: return "IsTermsColumnPrinted"; 
                case 23: return "IsTermsConditionsPrinted"; 
                case 24: return "IsTruckPrinted"; 
                case 25: return "IsVolumePrinted"; 
                case 26: return "IsWebsitePrinted"; 
                case 27: return "IsWeightPrinted"; 
            }

            return string.Empty;
        }
        #endregion
        public void AddPoco(IPoco poco)
        {
            // Any other poco type throws InvalidCastException here, before rows.Add runs, so no
            // partial row is left behind.
            SCDocumentFormat p = (SCDocumentFormat)poco;
            // Only ReportTemplateId maps null to DBNull.Value, and the cast to object gives the
            // null-coalescing operator a common type for the nullable value and DBNull. The flag
            // columns are written unchanged.
            rows.Add(new object[] 
                { 
p.Id
,p.TimeStamp
,p.IsBackOrderQtyColumnPrinted
,p.IsCompanyAddressPrinted
,p.IsCompanyNamePrinted
,p.IsLogoPrinted
,p.IsOrderedQtyColumnPrinted
,p.IsProductLocationColumnPrinted
,p.IsSaleLocationNamePrinted
,p.IsShippedQtyColumnPrinted
,p.IsTaxRegistrationNumberPrinted
,p.ReportTemplateId ?? (object)DBNull.Value
,p.Type
,p.IsDiscountColumnPrinted
,p.IsDeliveryDatePrinted
,p.IsDiscountColumnLabelPrinted
,p.IsFaxPrinted
,p.IsForPreprintedForm
,p.IsPesticideNumberAndDatePrinted
,p.IsRoutePrinted
,p.IsSaleLocationNumberPrinted
,p.IsTelephonePrinted
,p.IsTermsColumnPrinted
,p.IsTermsConditionsPrinted
,p.IsTruckPrinted
,p.IsVolumePrinted
,p.IsWebsitePrinted
,p.IsWeightPrinted
                });
        }

    }
}
