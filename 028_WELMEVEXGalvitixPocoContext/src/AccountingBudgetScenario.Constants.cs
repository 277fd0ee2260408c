namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// The name of the optional public method that the generated constructors call once built,
    /// as the other entities name it in full ("InitializePartial").
    /// </summary>
    internal static class PocoGeneratorConstants
    {
        internal const string InitializeFunctionPartialName = "InitializePartial";
    }
}
