namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// The prefixes BridgeAccount puts before its bank category's working value: "B-" when the
    /// account is a bank (statement), "A-" otherwise (settlement), as Account does for its own.
    /// </summary>
    internal static class Prefix
    {
        internal const string Statement = "B-";
        internal const string Settlement = "A-";
    }
}
