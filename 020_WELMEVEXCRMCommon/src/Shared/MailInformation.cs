/*
 * Carries the data for one mail: recipients, subject, message, attached files and option flags.
 * Nothing here sends the mail or checks it.
 */
using System.Collections.Generic;

namespace WELMEVEX.CRM.Common.Shared
{
    public class MailInformation
    {
        public List<IMailable> ListMailable { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        public List<string> ListFiles { get; set; }

        public string UserPrefsName { get; set; }

        public bool ForceSubjectAndMessage { get; set; }

        public bool CanAddEmailAdresses { get; set; } 
    }
}
