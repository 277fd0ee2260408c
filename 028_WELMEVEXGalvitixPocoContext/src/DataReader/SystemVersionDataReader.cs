/*
 * Stores each SystemVersion given to AddPoco as a seven-value row in the inherited rows list, with
 * GetName naming the columns by position.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SystemVersionDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        /// <summary>
        /// This count must equal the number of names in GetName and the number of values AddPoco
        /// adds to each row, so adding a column means changing all three.
        /// </summary>
        public int FieldCount { get { return 7; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "Name";
case 3: return "Version";
case 4: return "Date";
case 5: return "Description";
case 6: return "DLLVersion";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            SystemVersion concrete = (SystemVersion)poco;
                        
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.Name,
concrete.Version,
concrete.Date,
concrete.Description,
concrete.DLLVersion,
            });        
        }

        #endregion
    }
}
