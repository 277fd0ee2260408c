/*
 * Names three ways to send mail, each serializable as a data contract member.
 */
using System.Runtime.Serialization;

namespace WELMEVEX
{
    [DataContract]
    public enum EmailMode
    {
        [EnumMember]
        SMTP,

        [EnumMember]
        MAPI,

        [EnumMember]
        Outlook
    }
}
