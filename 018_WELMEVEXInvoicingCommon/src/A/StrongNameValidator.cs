/*
 * Checks that the executing assembly carries an expected public key token and a valid strong-name
 * signature, and otherwise throws an exception naming the assembly. Validate first compares the
 * token byte by byte against a Base64 constant. It then asks the native
 * StrongNameSignatureVerificationEx in mscoree.dll to verify the assembly file on disk. Any
 * failure along the way, including an exception, leaves verified false and ends in the same
 * exception.
 */
using System.Runtime.InteropServices;
#pragma warning disable COMXXXX
namespace A
{
    internal class StrongNameValidator
    {
        /// <summary>
        /// Native strong-name check. forceVerification set to true requests verification, and
        /// wasVerified reports whether verification actually took place.
        /// </summary>
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool StrongNameSignatureVerificationEx(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

        internal static void Validate()
        {
            bool verified = false;
            try
            {
                string assemblyPublicKey = "s2MZKBEANBQ=";     
                if (assemblyPublicKey != null && assemblyPublicKey.Length > 0)
                {
                    byte[] keyToken = System.Convert.FromBase64String(assemblyPublicKey);
                    if (keyToken != null)
                    {
                        byte[] ourKeyToken = System.Reflection.Assembly.
                            GetExecutingAssembly().GetName().GetPublicKeyToken();
                        for (int i = 0; i < keyToken.Length; i++)
                        {
                            // A mismatch throws, and the catch below turns that into the
                            // validation failure.
                            if (keyToken[i] != ourKeyToken[i])
                            {
                                 throw new System.Exception();
                            }
                        }
                    }
                }
                bool wasVerified = false;
                bool bresult = StrongNameSignatureVerificationEx(
                    System.Reflection.Assembly.GetExecutingAssembly().Location,
                    true,
                    ref wasVerified);
                // Success requires both that verification actually ran and that it returned true.
                verified = !wasVerified ? false : bresult;
            }
            catch
            {
            }
            if (!verified)
            {
                string exceptionMessage = "Strong name validation for the assembly '" +
                    System.Reflection.Assembly.GetExecutingAssembly().GetName().Name +
                    "'  failed. Assembly not strong-named or is tampered.";

                throw new System.Exception(exceptionMessage);
            }
        }
    }
}
#pragma warning restore
