/*
 * Data holder for a system version, where the version is a string, unlike the integer in
 * SystemPatch, and DLLVersion is a separate string.
 */
using System;


namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class SystemVersion
    {
        public SystemVersion() { }
        public System.Guid Id { get; set; }
        public long TimeStamp { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public System.DateTime Date { get; set; }
        public string Description { get; set; }        
        public string DLLVersion { get; set; }
        /// <summary>
        /// Both compatibility levels are bytes, so each lies between 0 and 255; nothing here checks
        /// that the minimum is not above the maximum.
        /// </summary>
        public byte MinCompatibilityLevel { get; set; }
        public byte MaxCompatibilityLevel { get; set; }
    }
}
