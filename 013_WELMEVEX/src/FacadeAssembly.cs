/*
 * Wraps assembly lookups and compares public key tokens. ValidateAssembly accepts the current
 * assembly when the entry assembly's token matches its token, and otherwise compares the entry
 * token with the token of the loaded mscorlib assembly.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace WELMEVEX
{
    internal class FacadeAssembly : IFacadeAssembly
    {
        public Assembly GetEntryAssembly()
        {
            var entryAssembly = Assembly.GetEntryAssembly();
            // check for null because of WCF service site not having entry point.
            if (entryAssembly == null)
            {
                var stackTrace = new StackTrace();
                // The last frame on the stack is the outermost caller, so its method's module
                // gives the assembly that started the call chain.
                entryAssembly = stackTrace.GetFrame(stackTrace.FrameCount - 1).GetMethod().Module.Assembly;
            }
            return entryAssembly;
        }

        public Assembly GetExecutingAssembly()
        {
            return Assembly.GetExecutingAssembly();
        }

        public bool ValidateAssembly(Assembly currentAssembly, Assembly entryAssembly)
        {
            // first check entry assembly
            var entryToken = entryAssembly.GetName().GetPublicKeyToken();
            var currentToken = currentAssembly.GetName().GetPublicKeyToken();
            var res = ValidateAssemblyByPublicKey(entryToken, currentToken);
            // if not ok check scharedlib
            if (!res)
            {
                var sharedAssembly = GetSystemAssembly();
                var systeToken = sharedAssembly.GetName().GetPublicKeyToken();
                // The second comparison uses the entry token against mscorlib's token; the current
                // assembly's token plays no part in it.
                res = ValidateAssemblyByPublicKey(entryToken, systeToken);
            }
            return res;
        }

        private bool ValidateAssemblyByPublicKey(byte[] entryAssemblyToken, byte[] currentAssemblyToken)
        {
            // SequenceEqual compares the tokens byte by byte, so they match only with the same
            // length and the same bytes in order.
            return entryAssemblyToken.SequenceEqual(currentAssemblyToken);
        }

        private Assembly GetSystemAssembly()
        {
            // First throws InvalidOperationException if no loaded assembly has a full name
            // containing mscorlib.
            return AppDomain.CurrentDomain.GetAssemblies().First(x => x.FullName.Contains("mscorlib"));
        }
    }
}
