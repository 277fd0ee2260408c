/*
 * Carries a text message with a flag saying whether it blocks; the one-argument constructor makes
 * a non-blocking message.
 */
namespace WELMEVEX
{
    public class ModuleMessage
    {
        public ModuleMessage(string message)
        {
            this.Message = message;
            this.IsBlocking = false;
        }

        public ModuleMessage(string message, bool isBlocking)
        {
            this.Message = message;
            this.IsBlocking = isBlocking;
        }

        public string Message { get; set; }
        public bool IsBlocking { get; set; }
    }
}
