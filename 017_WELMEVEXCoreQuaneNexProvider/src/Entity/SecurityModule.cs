/*
 * Plain data holder for a module record: a Guid key, an integer ModuleId, a name and an optional
 * system flag.
 */
using System;


namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class SecurityModule
    {
        public SecurityModule() { }
        public System.Guid Id { get; set; }
        public int ModuleId { get; set; }
        /// <summary>
        /// Nullable, so a missing flag is kept apart from an explicit false.
        /// </summary>
        public Nullable<bool> IsSystem { get; set; }
        public string ModuleName { get; set; }
    }
}
