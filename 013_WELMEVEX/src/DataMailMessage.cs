/*
 * Describes an e-mail (subject, body, recipients and attachments) as data contracts that WCF can
 * serialize. The constructor starts with empty To and Attachments lists, so callers can add to
 * them without null checks. Data contract deserialization does not run constructors, so a list
 * missing from an incoming message stays null.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    [DataContract]
    [KnownType(typeof(DataAttachment))]
    public class DataMailMessage
    {
        public DataMailMessage()
        {
            this.Attachments = new List<DataAttachment>();
            this.To = new List<string>();
        }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public List<string> To { get; set; }

        [DataMember]
        public List<DataAttachment> Attachments { get; set; }
    }

    [DataContract]
    public class DataAttachment
    {
        public DataAttachment()
        {
        }

        public DataAttachment(string fileName, MemoryStream content)
        {
            this.Filename = fileName;
            this.Content = content;
        }

        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public MemoryStream Content { get; set; }
    }
}
