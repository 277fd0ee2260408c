/*
 * Checks that the executing assembly has an expected public key token and a valid strong-name
 * signature, and throws if it does not. Verify first compares an embedded token byte by byte with
 * the assembly's own token. It then asks the runtime's StrongNameSignatureVerificationEx to
 * force-verify the file on disk. Any exception inside the try, including a token mismatch, is
 * swallowed and leaves result false, so every failure ends in one exception naming the assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace StrongNameVerification
{
    internal class StrongNameVerifier
    {
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool StrongNameSignatureVerificationEx(String filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

        internal static void Verify()
        {
            bool result = false;
            try
            {
                string publicKeyString = "s2MZKBEANBQ=";
                if (publicKeyString != null && publicKeyString.Length > 0)
                {
                    byte[] publicKeyToken = System.Convert.FromBase64String(publicKeyString);

                    if (publicKeyToken != null)
                    {
                        byte[] assemblyToken = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                        // The loop runs over the embedded token's length, so a shorter assembly
                        // token, such as an empty one, makes indexing throw inside the try and
                        // counts as failure.
                        for (int i = 0; i < publicKeyToken.Length; i++)
                        {
                            if (publicKeyToken[i] != assemblyToken[i])
                            {
                                throw new System.Exception();
                            }
                        }
                    }
                }

                bool wasVerified = false;
                bool verificationSucceeded = StrongNameSignatureVerificationEx(System.Reflection.Assembly.GetExecutingAssembly().Location, true, ref wasVerified);

                // Success counts only when the runtime reports that it actually checked the
                // signature.
                result = wasVerified ? verificationSucceeded : false;
            }
            catch
            {
            }

            if (!result)
            {
                string errorMessage = "Strong name validation for the assembly '" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "'  failed. Assembly not strong-named or is tampered.";
                throw new System.Exception(errorMessage);
            }
        }
    }
}
