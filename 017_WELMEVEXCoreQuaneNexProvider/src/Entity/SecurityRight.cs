/*
 * Data holder for one right within a SecurityProfile, pairing it with a SecurityMasterRight and
 * three boolean flags.
 */
using System;


namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class SecurityRight
    {
        public SecurityRight() { }
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        /// <summary>
        /// These ids mirror the SecurityProfile and SecurityMasterRight references below, and
        /// nothing here keeps the two in step.
        /// </summary>
        public System.Guid SecurityProfileId { get; set; }
        public System.Guid SecurityMasterRightId { get; set; }
        public bool srRead { get; set; }
        public bool srActive { get; set; }
        public bool srIsLimited { get; set; }
        public virtual SecurityMasterRight SecurityMasterRight { get; set; }
        public virtual SecurityProfile SecurityProfile { get; set; }
    }
}
