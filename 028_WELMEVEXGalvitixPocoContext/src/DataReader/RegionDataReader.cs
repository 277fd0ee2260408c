using System;
using System.Data;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    
    /// <summary>
    /// Given a Region Poco implements the IDataReader interface to be used to in a mass table upload 
    /// </summary>
    public partial class RegionDataReader : BaseDataReader, IBAFDataReader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RegionDataReader()
        {
        }

        /// <summary>
        /// The number of fields in the rows in the dataset
        /// </summary>
        public override int FieldCount
        {
            // Twelve columns; must stay equal to the GetName cases and the AddPoco array length.
            get { return 12; }
        }
    
        /// <summary>
        /// Given an i, in this case integer 0 it returns the column name for that i 
        /// </summary>
        // <param name="i">Some Index</param>
        public override string GetName(int i)
        {
            // Index 3 is Code and indexes 4 to 8 are the five Name variants, in the same order
            // AddPoco lists them.
            switch (i)
            {
                case 0: return TABID;
                case 1: return TABTimeStamp;
                case 2: return RegionFldCountryId;
                case 3: return RegionFldCode;
                case 4: return RegionFldName_0;
                case 5: return RegionFldName_1;
                case 6: return RegionFldName_2;
                case 7: return RegionFldName_3;
                case 8: return RegionFldName_4;
                case 9: return RegionFldSequence;
                case 10: return RegionFldIsActive;
                case 11: return RegionFldNumberId;
                // Indexes past 11 return an empty name.
                default:  return string.Empty;
            }
        }
        
        /// <summary>
        /// Add the contents of the poco to the data
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException when given a poco of another type.
            var realPoco = (Region)poco;
            // Only the five names are turned into DBNull when null; Code and the other fields are
            // passed unchanged.
            rows.Add(new object[] { 
                realPoco.Id, 
                realPoco.TimeStamp, 
                realPoco.CountryId,
                realPoco.Code,
                realPoco.Name_0 == null ? DBNull.Value : (object)realPoco.Name_0, 
                realPoco.Name_1 == null ? DBNull.Value : (object)realPoco.Name_1, 
                realPoco.Name_2 == null ? DBNull.Value : (object)realPoco.Name_2, 
                realPoco.Name_3 == null ? DBNull.Value : (object)realPoco.Name_3, 
                realPoco.Name_4 == null ? DBNull.Value : (object)realPoco.Name_4, 
                realPoco.Sequence,
                realPoco.IsActive,
                realPoco.NumberId 
            });
        }
    }
}
