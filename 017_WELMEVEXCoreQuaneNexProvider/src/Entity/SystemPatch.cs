/*
 * Data holder describing a patch: its name, number, date and description, plus the integer
 * VersionToBePatch.
 */
using System;


namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class SystemPatch
    {   
        public SystemPatch() { }
        public System.Guid Id { get; set; }
        /// <summary>
        /// Spelled TimeStamp here, unlike the Timestamp used by most other entities.
        /// </summary>
        public long TimeStamp { get; set; }
        public string Name { get; set; }
        public int VersionToBePatch { get; set; }
        public int No { get; set; }
        public System.DateTime Date { get; set; }
        public string Description { get; set; }
    }
}
