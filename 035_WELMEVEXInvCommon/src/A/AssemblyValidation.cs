namespace A
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Perform assembly validation for the current assembly.
    /// </summary>
    internal class AssemblyValidation
    {
        /// <summary>
        /// Assembly strong name signature verification. This function cannot
        /// validate the signature if the assembly was delay signed.
        /// </summary>
        /// <param name="filePath">Full path to the assembly.</param>
        /// <param name="forceVerification">Set to TRUE to force the verification. We auto check the registry for [HKLM/HKCU]\SOFTWARE\Microsoft\StrongName\Verification and if this key has an entry that is the same as our strong name public key then auto verification is skip.</param>
        /// <param name="wasVerified">Pointer to a bool indicating whether this signature was verified.</param>
        /// <returns>True if successful</returns>
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool StrongNameSignatureVerificationEx( 
            string filePath,
            [MarshalAs(UnmanagedType.U1)] bool forceVerification,
            [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

        /// <summary>
        /// Validates the strong name of the executing assembly.
        /// </summary>
        internal static void ValidateStrongName()
        {
            // Stays false unless every check passes, so any exception in the try block ends in the
            // failure thrown below.
            bool valid = false;
            try
            {
                // Expected public key token in Base64, compared with the token of the executing
                // assembly.
                string publicKey = "s2MZKBEANBQ=";
                if (publicKey != null && publicKey.Length > 0)
                {
                    byte[] pbExpectedPublicKey = Convert.FromBase64String(publicKey);
                    if (pbExpectedPublicKey != null)
                    {
                        // Only as many bytes as the expected token holds are compared; a mismatch
                        // throws and is caught as a failure.
                        byte[] pbPublicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                        for (int i = 0; i < pbExpectedPublicKey.Length; i++)
                        {
                            if (pbExpectedPublicKey[i] != pbPublicKey[i])
                            {
                                throw new Exception();
                            }
                        }
                    }
                }

                bool wasVerified = false;
                // Passing true forces verification even when the machine's verification skip list
                // names this key.
                bool res = StrongNameSignatureVerificationEx(
                    Assembly.GetExecutingAssembly().Location,
                    true,
                    ref wasVerified);

                // The native result counts only when wasVerified reports that a check really ran.
                valid = wasVerified ? res : false;
            }
            catch
            {
                // Do nothing just raise the global exception below
            }

            // Every failure path, including a caught exception, arrives here and is reported as
            // one generic exception.
            if (!valid)
            {
                string msg = "Strong name validation for the assembly '" + Assembly.GetExecutingAssembly().GetName().Name + "'  failed. Assembly not strong-named or is tampered."; 
                throw new Exception(msg);
            }
        }
    }
}
