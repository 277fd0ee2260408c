/*
 * Turns SCGLAccount pocos into five-column rows in the inherited rows collection, and GetName
 * names each column by the same position AddPoco uses.
 */
using System.Collections.Concurrent;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SCGLAccountDataReader : BaseDataReader, IBAFDataReader
    {
        public SCGLAccountDataReader()
        { }
        #region Reader methods
        public int FieldCount
        { get { return 5; } }

        public string GetName(int i)
        {
            // Positions above 4 or below 0 return the empty string.
            switch (i)
            {
                case 0: return "Id"; 
                case 1: return "TimeStamp"; 
                case 2: return "AccountNumber"; 
                case 3: return "Owner"; 
                case 4: return "LocationId"; 
            }

            return string.Empty;
        }
        #endregion
        public void AddPoco(IPoco poco)
        {
            SCGLAccount p = (SCGLAccount)poco;
            // No column here is mapped to DBNull.Value, so each property goes into the row as it
            // stands.
            rows.Add(new object[] 
                { 
p.Id
,p.TimeStamp
,p.AccountNumber
,p.Owner
,p.LocationId
                });
        }

    }
}
