using System;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    /// <summary>
    /// User setting data for a specific view
    /// </summary>
    [DataContract(IsReference = true)]
    public class UserSetting
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UserSetting() { }


        #region Public properties
        /// <summary>
        /// Id of user setting data
        /// </summary>
        [DataMember]
        public System.Guid Id { get; set; }

        /// <summary>
        /// Time stamp of user setting data
        /// </summary>
        [DataMember]
        public long Timestamp { get; set; }

        /// <summary>
        /// Target class name of UI
        /// </summary>
        [DataMember]
        public string ClassUI { get; set; }

        /// <summary>
        /// A setting string
        /// </summary>
        [DataMember]
        public string Setting { get; set; }

        /// <summary>
        /// Login name of user
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Enterprise name of user
        /// </summary>
        [DataMember]
        public string EnterpriseName { get; set; }

        #endregion

        #region Private methods
        #endregion

    }
}
