/*
 * Integer codes for a mail-sending outcome: no recipient contacted, parameters not set, or sending
 * finished.
 */
namespace WELMEVEX
{
    public class MailErrorType
    {
        public const int RecipientNotContacted = 0;
        public const int ParametersNotSet = 1;
        public const int SendFinished = 2;
    }
}
