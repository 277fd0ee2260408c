using System;
using System.Data;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    
    /// <summary>
    /// Given a ReconciliationSession Poco implements the IDataReader interface to be used to in a mass table upload 
    /// </summary>
    public partial class ReconciliationSessionDataReader : BaseDataReader, IBAFDataReader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReconciliationSessionDataReader()
        {
        }

        /// <summary>
        /// The number of fields in the rows in the dataset
        /// </summary>
        public override int FieldCount
        {
            // Six columns: id, timestamp and four session values, matching the row length in
            // AddPoco.
            get { return 6; }
        }
    
        /// <summary>
        /// Given an i, in this case integer 0 it returns the column name for that i 
        /// </summary>
        // <param name="i">Some Index</param>
        public override string GetName(int i)
        {
            // Case order mirrors the value order in AddPoco; both must change together.
            switch (i)
            {
                case 0: return TABID;
                case 1: return TABTimeStamp;
                case 2: return ReconciliationSessionFldAccountId;
                case 3: return ReconciliationSessionFldDate;
                case 4: return ReconciliationSessionFldBalance;
                case 5: return ReconciliationSessionFldIsDateActive;
                // Indexes past 5 return an empty name instead of failing.
                default:  return string.Empty;
            }
        }
        
        /// <summary>
        /// Add the contents of the poco to the data
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException for any poco that is not a ReconciliationSession.
            var realPoco = (ReconciliationSession)poco;
            // No value is mapped to DBNull here, so every field goes to the upload as it stands.
            rows.Add(new object[] { 
                realPoco.Id, 
                realPoco.TimeStamp, 
                realPoco.AccountId,
                realPoco.Date,
                realPoco.Balance,
                realPoco.IsDateActive 
            });
        }
    }
}
