/*
 * Turns SCParameterValue pocos into 17-column rows in the inherited rows collection, and GetName
 * names each column by its position. The row array built in AddPoco must keep the same order as
 * the GetName switch and hold FieldCount elements.
 */
using System;
using System.Collections.Concurrent;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SCParameterValueDataReader : BaseDataReader, IBAFDataReader
    {
        public SCParameterValueDataReader()
        { }
        #region Reader methods
        public int FieldCount
        { get { return 17; } }

        public string GetName(int i)
        {
            // An out-of-range index, such as 17, returns the empty string instead of throwing.
            switch (i)
            {
                case 0: return "Id"; 
                case 1: return "TimeStamp"; 
                case 2: return "Type"; 
                case 3: return "IsSystem"; 
                case 4: return "IsCompany"; 
                case 5: return "CompanyName"; 
                case 6: return "BooleanValue"; 
                case 7: return "IntValue"; 
                case 8: return "FloatValue"; 
                case 9: return "StringValue"; 
                case 10: return "TranslateValue_0"; 
                case 11: return "TranslateValue_1"; 
                case 12: return "TranslateValue_2"; 
                case 13: return "TranslateValue_3"; 
                case 14: return "TranslateValue_4"; 
                case 15: return "LocationId"; 
                case 16: return "WorkstationId"; 
            }

            return string.Empty;
        }
        #endregion
        public void AddPoco(IPoco poco)
        {
            SCParameterValue p = (SCParameterValue)poco;
            // Every column from BooleanValue at index 6 through WorkstationId at 16 turns null
            // into DBNull.Value, so a null IntValue lands as DBNull in column 7. The cast to
            // object gives the null-coalescing operator a common type, and the first six columns
            // are written unchanged.
            rows.Add(new object[] 
                { 
p.Id
,p.TimeStamp
,p.Type
,p.IsSystem
,p.IsCompany
,p.CompanyName
,p.BooleanValue ?? (object)DBNull.Value
,p.IntValue ?? (object)DBNull.Value
,p.FloatValue ?? (object)DBNull.Value
,p.StringValue ?? (object)DBNull.Value
,p.TranslateValue_0 ?? (object)DBNull.Value
,p.TranslateValue_1 ?? (object)DBNull.Value
,p.TranslateValue_2 ?? (object)DBNull.Value
,p.TranslateValue_3 ?? (object)DBNull.Value
,p.TranslateValue_4 ?? (object)DBNull.Value
,p.LocationId ?? (object)DBNull.Value
,p.WorkstationId ?? (object)DBNull.Value
                });
        }

    }
}
