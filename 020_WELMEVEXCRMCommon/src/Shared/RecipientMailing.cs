/*
 * Carries one mailing's recipient addresses, in-memory attachments and file names as three
 * data-contract lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;
using System.Data.SqlClient;

namespace WELMEVEX.CRM.Common.Shared
{
    [DataContract]
    public class RecipientMailing
    {
        /// <summary>
        /// The lists start empty only for instances built in code, since DataContractSerializer
        /// does not run constructors when it deserializes.
        /// </summary>
        public RecipientMailing()
        {
            MailsForSend = new List<string>();
            AttachForSend = new List<MemoryStream>();
            FilesForSend = new List<string>();
        }

        [DataMember]
        public List<string> MailsForSend { get; set; }

        [DataMember]
        public List<MemoryStream> AttachForSend { get; set; }

        [DataMember]
        public List<string> FilesForSend { get; set; }

    }
}
