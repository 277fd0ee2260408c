/*
 * Adds each SystemPatch passed to AddPoco as a seven-value row in the inherited rows list; GetName
 * and FieldCount describe the same columns by position.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SystemPatchDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        public int FieldCount { get { return 7; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "Name";
case 3: return "VersionToBePatch";
case 4: return "No";
case 5: return "Date";
case 6: return "Description";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            SystemPatch concrete = (SystemPatch)poco;
                        
            // Only Description is turned into DBNull.Value when null, so a missing description
            // becomes a database null rather than a null reference.
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.Name,
concrete.VersionToBePatch,
concrete.No,
concrete.Date,
concrete.Description ?? (object)DBNull.Value,
            });        
        }

        #endregion
    }
}
