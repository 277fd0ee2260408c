using System;
using System.Data;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    
    /// <summary>
    /// Given a RelationType Poco implements the IDataReader interface to be used to in a mass table upload 
    /// </summary>
    public partial class RelationTypeDataReader : BaseDataReader, IBAFDataReader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RelationTypeDataReader()
        {
        }

        /// <summary>
        /// The number of fields in the rows in the dataset
        /// </summary>
        public override int FieldCount
        {
            // Twelve columns, ending with the setup id at index 11.
            get { return 12; }
        }
    
        /// <summary>
        /// Given an i, in this case integer 0 it returns the column name for that i 
        /// </summary>
        // <param name="i">Some Index</param>
        public override string GetName(int i)
        {
            // The setup id uses the shared TABXRMSetupID name, not a RelationType-specific name,
            // yet still sits last to match AddPoco.
            switch (i)
            {
                case 0: return TABID;
                case 1: return TABTimeStamp;
                case 2: return RelationTypeFldIsActive;
                case 3: return RelationTypeFldIsAvailableInCardex;
                case 4: return RelationTypeFldIsSystem;
                case 5: return RelationTypeFldNumber;
                case 6: return RelationTypeFldDescription_0;
                case 7: return RelationTypeFldDescription_1;
                case 8: return RelationTypeFldDescription_2;
                case 9: return RelationTypeFldDescription_3;
                case 10: return RelationTypeFldDescription_4;
                case 11: return TABXRMSetupID;
                // Indexes past 11 return an empty name.
                default:  return string.Empty;
            }
        }
        
        /// <summary>
        /// Add the contents of the poco to the data
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException when the poco is not a RelationType.
            var realPoco = (RelationType)poco;
            // Number and the five descriptions become DBNull when null; the flags and the setup id
            // go through unchanged.
            rows.Add(new object[] { 
                realPoco.Id, 
                realPoco.TimeStamp, 
                realPoco.IsActive,
                realPoco.IsAvailableInCardex,
                realPoco.IsSystem,
                realPoco.Number == null ? DBNull.Value : (object)realPoco.Number, 
                realPoco.Description_0 == null ? DBNull.Value : (object)realPoco.Description_0, 
                realPoco.Description_1 == null ? DBNull.Value : (object)realPoco.Description_1, 
                realPoco.Description_2 == null ? DBNull.Value : (object)realPoco.Description_2, 
                realPoco.Description_3 == null ? DBNull.Value : (object)realPoco.Description_3, 
                realPoco.Description_4 == null ? DBNull.Value : (object)realPoco.Description_4, 
                realPoco.XRMSetupID 
            });
        }
    }
}
