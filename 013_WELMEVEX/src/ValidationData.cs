/*
 * Serializable record of one validation error: the property and entity it concerns, its message,
 * and whether it is fatal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    [DataContract]
    public class ValidationData
    {
        public ValidationData()
        {
            // New instances start as non-fatal.
            IsFatal = false;
        }

        [DataMember]
        public string PropertyName { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public Guid EntityId { get; set; }
        [DataMember]
        public string EntityTypeName { get; set; }
        [DataMember]
        public bool IsFatal { get; set; }
    }
}
