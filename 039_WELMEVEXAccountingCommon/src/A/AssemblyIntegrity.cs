/*
 * Checks at runtime that the executing assembly has an expected public key token and a valid
 * strong-name signature. Verify throws an exception naming the assembly when either check fails,
 * so a caller that invokes it stops on failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace A
{
    class AssemblyIntegrity
    {

        [DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        static extern bool StrongNameSignatureVerificationEx(string wszFilePath,
            [MarshalAs(UnmanagedType.U1)] bool fForceVerification,
            [MarshalAs(UnmanagedType.U1)] ref bool pfWasVerified);

        static internal void Verify()
        {
            bool ok = false;
            try
            {
                string TOKEN = "s2MZKBEANBQ=";
                if (TOKEN != null && TOKEN.Length > 0)
                {
                    byte[] token = System.Convert.FromBase64String(TOKEN);
                    if (token != null)
                    {
                        // Compares the embedded token byte by byte with the assembly's own token.
                        // A mismatch throws. A missing or shorter assembly token also raises an
                        // exception, which the catch below turns into failure.
                        byte[] executingToken = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                        for (int i = 0; i < token.Length; ++i)
                            if (token[i] != executingToken[i])
                                throw new Exception();
                    }
                }

                bool verified = false;
                // Passing true for fForceVerification forces the signature check. Success needs
                // both the return value and the out flag to be true.
                bool strongNameValid = StrongNameSignatureVerificationEx(System.Reflection.Assembly.GetExecutingAssembly().Location, true, ref verified);
                ok = verified && strongNameValid;
            }
            catch
            {
                ok = false;
            }
            if (!ok)
            {
                string msg = "Strong name validation for the assembly '" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "'  failed. Assembly not strong-named or is tampered.";
                throw new Exception(msg);
            }
        }
    }
}
