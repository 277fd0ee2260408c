using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace A
{
    public class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
            
        }
    }
}

namespace A
{
    internal class Validator
    {
        [System.Runtime.InteropServices.DllImport("mscoree.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static extern bool StrongNameSignatureVerificationEx(string wszFilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fForceVerification, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] ref bool pfWasVerified);

        internal static void Validate()
        {
            bool isValid = false;
            try
            {
                string publicKey = "s2MZKBEANBQ=";

#pragma warning disable CS0472
                if (publicKey != null && publicKey.Length > 0)
#pragma warning restore CS0472
                {
                    byte[] key = Convert.FromBase64String(publicKey);

                    if (key != null)
                    {
                        var token = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();

                        for (int i = 0; i < key.Length; i++)
                        {
                            if (key[i] != token[i])
                                throw new Exception();
                        }
                    }
                }

                bool verificationForced = false;
                bool result = StrongNameSignatureVerificationEx(Assembly.GetExecutingAssembly().Location, true, ref verificationForced);
                isValid = verificationForced && result;
            }
            catch { }

            if (!isValid)
            {
                string message = "Strong name validation for the assembly '" + Assembly.GetExecutingAssembly().GetName().Name + "'  failed. Assembly not strong-named or is tampered.";
                throw new Exception(message);
            }
        }
    }
}
