/*
 * Declares an attribute that ignores its string argument, and a verifier that first compares the
 * running assembly's public key token with an embedded value, then calls the strong-name signature
 * check exported by mscoree.dll. Any mismatch or exception leaves the result false, and the method
 * then throws an exception naming the assembly.
 */
namespace App.Security
{
  using System;
  public class AssemblyInfoAttribute : Attribute
  {
    public AssemblyInfoAttribute(String str) { }
  }
  internal class StrongNameVerifier
  {
    /// <summary>
    /// Each Boolean is marshalled as one byte. forceVerification set to true requests checking even
    /// where it would otherwise be skipped, and wasVerified reports whether the check ran.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("mscoree.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern Boolean StrongNameSignatureVerificationEx
    (
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String filePath,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean forceVerification,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] ref Boolean wasVerified
    );

    internal static void ValidateStrongName()
    {
      Boolean isValid = false;
      try
      {
        String expectedToken = "s2MZKBEANBQ=";
        if (expectedToken != null && expectedToken.Length > 0)
        {
          Byte[] expectedTokenBytes = System.Convert.FromBase64String(expectedToken);
          if (expectedTokenBytes != null)
          {
            Byte[] actualTokenBytes = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
            // Compares only as many bytes as the expected token has. Any mismatch or exception
            // here is swallowed by the catch and leads to the throw below.
            for (var i = 0; i < expectedTokenBytes.Length; i++)
            {
              if (expectedTokenBytes[i] != actualTokenBytes[i]) {
                throw new Exception();
              }
            }
          }
        }

        Boolean wasVerified = false;
        Boolean signatureValid = StrongNameSignatureVerificationEx(System.Reflection.Assembly.GetExecutingAssembly().Location, true, ref wasVerified);
        // A true return with wasVerified false still counts as invalid.
        isValid = !wasVerified ? false : signatureValid;
      }
      catch
      {
      }
      if (!isValid)
      {
        var message = "Strong name validation for the assembly '" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "'  failed. Assembly not strong-named or is tampered.";
        throw new Exception(message);
      }
    }
  }
}
