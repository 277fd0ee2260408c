/*
 * Turns SCReasonCode pocos into twelve-column rows in the inherited rows collection, and GetName
 * names the columns in the element order AddPoco writes.
 */
using System;
using System.Collections.Concurrent;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SCReasonCodeDataReader : BaseDataReader, IBAFDataReader
    {
        public SCReasonCodeDataReader()
        { }
        #region Reader methods
        public int FieldCount
        { get { return 12; } }

        public string GetName(int i)
        {
            // An index with no case, such as 12 or -1, falls through to the empty string.
            switch (i)
            {
                case 0: return "Id"; 
                case 1: return "TimeStamp"; 
                case 2: return "Number"; 
                case 3: return "Type"; 
                case 4: return "ReturnType"; 
                case 5: return "ReturnFee"; 
                case 6: return "Description_0"; 
                case 7: return "Description_1"; 
                case 8: return "Description_2"; 
                case 9: return "Description_3"; 
                case 10: return "Description_4"; 
                case 11: return "LegacyCode"; 
            }

            return string.Empty;
        }
        #endregion
        public void AddPoco(IPoco poco)
        {
            SCReasonCode p = (SCReasonCode)poco;
            // ReturnFee and every column after it, indices 5 to 11, map null to DBNull.Value
            // through the cast to object, while columns 0 to 4 go in unchanged. For example, a
            // null Description_2 is stored as DBNull at index 8.
            rows.Add(new object[] 
                { 
p.Id
,p.TimeStamp
,p.Number
,p.Type
,p.ReturnType
,p.ReturnFee ?? (object)DBNull.Value
,p.Description_0 ?? (object)DBNull.Value
,p.Description_1 ?? (object)DBNull.Value
,p.Description_2 ?? (object)DBNull.Value
,p.Description_3 ?? (object)DBNull.Value
,p.Description_4 ?? (object)DBNull.Value
,p.LegacyCode ?? (object)DBNull.Value
                });
        }

    }
}
