/*
 * Turns SCOperation pocos into seven-column rows in the inherited rows collection. The GetName
 * indices follow the element order AddPoco writes, and FieldCount gives how many there are.
 */
using System;
using System.Collections.Concurrent;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SCOperationDataReader : BaseDataReader, IBAFDataReader
    {
        public SCOperationDataReader()
        { }
        #region Reader methods
        public int FieldCount
        { get { return 7; } }

        public string GetName(int i)
        {
            // An index with no case, such as 7, gives the empty string.
            switch (i)
            {
                case 0: return "Id"; 
                case 1: return "TimeStamp"; 
                case 2: return "Type"; 
                case 3: return "Sequence"; 
                case 4: return "UseGroupSet"; 
                case 5: return "IsPrintConfirmOn"; 
                case 6: return "SCOperationSetId"; 
            }

            return string.Empty;
        }
        #endregion
        public void AddPoco(IPoco poco)
        {
            // A poco of any other type throws InvalidCastException here, so nothing is added for
            // it.
            SCOperation p = (SCOperation)poco;
            rows.Add(new object[] 
                { 
p.Id
,p.TimeStamp
,p.Type
,p.Sequence
,p.UseGroupSet
,p.IsPrintConfirmOn
,p.SCOperationSetId
                });
        }

    }
}
