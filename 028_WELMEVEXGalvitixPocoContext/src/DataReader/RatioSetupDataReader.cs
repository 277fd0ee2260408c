using System;
using System.Data;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    
    /// <summary>
    /// Given a RatioSetup Poco implements the IDataReader interface to be used to in a mass table upload 
    /// </summary>
    public partial class RatioSetupDataReader : BaseDataReader, IBAFDataReader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RatioSetupDataReader()
        {
        }

        /// <summary>
        /// The number of fields in the rows in the dataset
        /// </summary>
        public override int FieldCount
        {
            // Only the id and timestamp are uploaded, so each row has exactly 2 values.
            get { return 2; }
        }
    
        /// <summary>
        /// Given an i, in this case integer 0 it returns the column name for that i 
        /// </summary>
        // <param name="i">Some Index</param>
        public override string GetName(int i)
        {
            // Index 0 names the id and index 1 the timestamp; every other index gives an empty
            // name.
            switch (i)
            {
                case 0: return TABID;
                case 1: return TABTimeStamp;
                default:  return string.Empty;
            }
        }
        
        /// <summary>
        /// Add the contents of the poco to the data
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException when handed a poco of any other type.
            var realPoco = (RatioSetup)poco;
            // Array order must match GetName: id first, timestamp second.
            rows.Add(new object[] { 
                realPoco.Id, 
                realPoco.TimeStamp 
            });
        }
    }
}
