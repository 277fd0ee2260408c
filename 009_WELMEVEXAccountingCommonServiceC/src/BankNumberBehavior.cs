using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common.Service.Contract
{
    /// <summary>
    /// Specify the behavior to acquire a bank number between tow transaction
    /// </summary>
    [DataContract]
    public enum BankNumberBehavior
    {
        /// <summary>
        /// The bank number of the first transaction is always use. This is the normal scenario.
        /// </summary>
        [EnumMember]
        Normal = 0,
        /// <summary>
        /// The bank number is always use in the update account behavior and transmit to the upcoming transaction
        /// </summary>
        [EnumMember]
        Update = 1,
        /// <summary>
        /// The the bank number of the first transaction is use unless of the update behavior modify it. In this case
        /// it is transmitted to the next transaction.
        /// </summary>
        [EnumMember]
        UpdateIfNeeded = 2,
        /// <summary>
        /// The behavior is always ignored and the bank number of the first transaction is allways use.
        /// </summary>
        [EnumMember]
        NoUpdate = 3,
    }
}
