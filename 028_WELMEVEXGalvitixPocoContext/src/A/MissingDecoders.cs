// Stands in for the string decoders the obfuscator generated and the sources lack, under the names
// and in the namespaces their callers use: the NoteSet string-table members, EncodedStrings (the
// resource designer and DaXJobLogElement), A.c727c76cf04b6a21b52b4b5b3de1b2ade (ContextIdentity and
// the resource designer), WELMEVEXStrings (AccountPeriodicBalance), StringTable (ARPaymentSchedule,
// DaXJSON), StringResources (DepositSlipSetupPaymentMode), S (DepositSlipBillDetail's alias A) and the
// class A of SCGLAccount, SCOperation and ViewSupplierProduct (one namespace up: the aliases named A in
// TaxGroup and DepositSlipBillDetail may not share their namespace with a type A). Nothing is decoded
// here and no text replaces the hidden strings: every member refuses, so the callers keep their calls
// and compile, and fail at run time when they read such a string.
namespace A
{
    internal static class c727c76cf04b6a21b52b4b5b3de1b2ade
    {
        internal static string c24104a0c3ca7037847ba6030162bea41(int index)
        {
            throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
        }
    }
}

internal static class S
{
    internal static string x(int index)
    {
        throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
    }
}

namespace WELMEVEX.Core.Common.Utils
{
    internal static class WELMEVEXStrings
    {
        internal static string Get(int index)
        {
            throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
        }
    }
}

namespace WELMEVEX.Galvitix
{
    internal static class A
    {
        internal static string Z(int index)
        {
            throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
        }

        internal static string R(int index)
        {
            throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
        }

        internal static class Constant
        {
            internal static string _7 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
            internal static string _8 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
            internal static string _9 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
        }
    }
}

namespace WELMEVEX.Galvitix.PocoContext
{
    internal static class EncodedStrings
    {
        internal static string Decode(int index)
        {
            throw new System.NotSupportedException("The hidden-string decoder is not part of the sources.");
        }

        internal static string Decode(string encoded)
        {
            throw new System.NotSupportedException("The hidden-string decoder is not part of the sources.");
        }

        internal static string Get(int index)
        {
            throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
        }
    }

    internal static class StringTable
    {
        internal static string Get(int index)
        {
            throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
        }
    }

    internal static class StringResources
    {
        internal static string Get(int index)
        {
            throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
        }
    }

    public partial class NoteSet
    {
        private static string StringTable_1 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
        private static string StringTable_4 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
        private static string StringTable_5 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
        private static string StringTable_13 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
        private static string StringTable_20 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
        private static string StringTable_28 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
        private static string StringTable_34 { get { throw new System.NotSupportedException("The hidden string table is not part of the sources."); } }
    }
}

namespace WELMEVEX.Galvitix.PocoContext
{
    // Product.cs reads its property names and one message through these outlined strings.
    internal static class ov
    {
        private static string Refuse()
        {
            throw new System.NotSupportedException("The outlined strings are not part of the sources.");
        }

        internal static string InitializeMethodName { get { return Refuse(); } }
        internal static string o1 { get { return Refuse(); } }
        internal static string o7 { get { return Refuse(); } }
        internal static string o8 { get { return Refuse(); } }
        internal static string o9 { get { return Refuse(); } }
        internal static string o10 { get { return Refuse(); } }
        internal static string o12 { get { return Refuse(); } }
        internal static string tp { get { return Refuse(); } }
        internal static string tq { get { return Refuse(); } }
        internal static string tr { get { return Refuse(); } }
    }
}
