using System;
using System.Data;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    
    /// <summary>
    /// Given a Relationship Poco implements the IDataReader interface to be used to in a mass table upload 
    /// </summary>
    public partial class RelationshipDataReader : BaseDataReader, IBAFDataReader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RelationshipDataReader()
        {
        }

        /// <summary>
        /// The number of fields in the rows in the dataset
        /// </summary>
        public override int FieldCount
        {
            // Eleven columns; the row arrays built in AddPoco must have the same count.
            get { return 11; }
        }
    
        /// <summary>
        /// Given an i, in this case integer 0 it returns the column name for that i 
        /// </summary>
        // <param name="i">Some Index</param>
        public override string GetName(int i)
        {
            // Order matches AddPoco: TypeId at 4, then Sequence, RelationTypeId, PhoneId and
            // EmailId at 5 to 8.
            switch (i)
            {
                case 0: return TABID;
                case 1: return TABTimeStamp;
                case 2: return RelationshipFldSourceContactId;
                case 3: return RelationshipFldTargetContactId;
                case 4: return RelationshipFldTypeId;
                case 5: return RelationshipFldSequence;
                case 6: return RelationshipFldRelationTypeId;
                case 7: return RelationshipFldPhoneId;
                case 8: return RelationshipFldEmailId;
                case 9: return RelationshipFldIsInCardex;
                case 10: return RelationshipFldIsSystem;
                // Indexes past 10 give an empty name.
                default:  return string.Empty;
            }
        }
        
        /// <summary>
        /// Add the contents of the poco to the data
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException for any poco that is not a Relationship.
            var realPoco = (Relationship)poco;
            // TypeId, RelationTypeId, PhoneId and EmailId become DBNull when null; the two forms
            // used give the same result.
            rows.Add(new object[] { 
                realPoco.Id, 
                realPoco.TimeStamp, 
                realPoco.SourceContactId,
                realPoco.TargetContactId,
                realPoco.TypeId == null ? DBNull.Value : (object)realPoco.TypeId, 
                realPoco.Sequence,
                realPoco.RelationTypeId ?? (object)DBNull.Value,
                realPoco.PhoneId ?? (object)DBNull.Value,
                realPoco.EmailId ?? (object)DBNull.Value,
                realPoco.IsInCardex,
                realPoco.IsSystem 
            });
        }
    }
}
