/*
 * Flattens each SCDocument poco into a nine-column object array in the inherited rows collection,
 * and GetName names each column by its position. The GetName indices, the element order built in
 * AddPoco and FieldCount must agree, so a new column has to be added in all three places.
 */
using System;
using System.Collections.Concurrent;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SCDocumentDataReader : BaseDataReader, IBAFDataReader
    {
        public SCDocumentDataReader()
        { }
        #region Reader methods
        public int FieldCount
        { get { return 9; } }

        public string GetName(int i)
        {
            // Indices outside 0 to 8, negative ones included, fall through to the empty string
            // instead of throwing.
            switch (i)
            {
                case 0: return "Id"; 
                case 1: return "TimeStamp"; 
                case 2: return "Type"; 
                case 3: return "NumberOfCopies"; 
                case 4: return "PrinterName"; 
                case 5: return "PaperBin"; 
                case 6: return "SCOperationId"; 
                case 7: return "LinePrinterConfigId"; 
                case 8: return "SCDocumentFormatId"; 
            }

            return string.Empty;
        }
        #endregion
        public void AddPoco(IPoco poco)
        {
            // A poco of any other type throws InvalidCastException here, before any row is added.
            SCDocument p = (SCDocument)poco;
            // Columns 3, 5, 7 and 8 turn null into DBNull.Value, and the other columns go in as
            // they are.
            rows.Add(new object[] 
                { 
p.Id
,p.TimeStamp
,p.Type
,p.NumberOfCopies ?? (object)DBNull.Value
,p.PrinterName
,p.PaperBin ?? (object)DBNull.Value
,p.SCOperationId
,p.LinePrinterConfigId ?? (object)DBNull.Value
,p.SCDocumentFormatId ?? (object)DBNull.Value
                });
        }

    }
}
