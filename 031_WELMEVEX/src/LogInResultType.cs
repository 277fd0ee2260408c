namespace WELMEVEX
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Values that represent LogInResultType.
    /// </summary>
    [DataContract]
    public enum LogInResultType
    {
        /// <summary>
        /// An enum constant representing the success option.
        /// </summary>
        [EnumMember]
        Success,

        /// <summary>
        /// An enum constant representing the wrong user information option.
        /// </summary>
        [EnumMember]
        WrongUserInfo,

        /// <summary>
        /// An enum constant representing the too many users option.
        /// </summary>
        [EnumMember]
        TooManyUsers,

        /// <summary>
        /// An enum constant representing the no license option.
        /// </summary>
        [EnumMember]
        NoLicense,

        /// <summary>
        /// An enum constant representing the 'Already Connected' option.
        /// </summary>
        [EnumMember]
        AlreadyConnected
    }
}
