#region

using System.Runtime.Serialization;

#endregion

namespace WELMEVEX.CRM.Common.Shared.Faults
{
    /// <summary>
    /// Result codes for a mail send. They are plain ints, and 0 means a sending error, not success.
    /// </summary>
    [DataContract]
    public static class MailFaults
    {
        [DataMember]
        public const int ParametersNotSet = 1; // Parameters for acomba mail NOT SET

        [DataMember]
        public const int RecipientNotContacted = 0; // Sending Error

        [DataMember]
        public const int SendFinished = 2; // Sending completed without error
    }
}
