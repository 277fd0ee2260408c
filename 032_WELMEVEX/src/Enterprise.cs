using System;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    /// <summary>
    /// Implementation of Enterprise. 
    /// </summary>	
    [DataContract(IsReference = true)]
    [Serializable]
    public class Enterprise
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Enterprise() { }

        #region Private member variables
        #endregion

        #region Public properties
        /// <summary>
        /// Id of an enterprise
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Id")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// Time stamp
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Timestamp")]
        public long Timestamp { get; set; }

        /// <summary>
        /// Name of enterprise
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Name of server
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "ServerName")]
        public string ServerName { get; set; }

        /// <summary>
        /// Owner of enterprise
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Owner")]
        public string Owner { get; set; }

        /// <summary>
        /// Flag to determine if enterprise is for training
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "IsTraining")]
        public bool IsTraining { get; set; }

        #endregion

        #region Private methods
        #endregion

    }
}
