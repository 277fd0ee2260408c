namespace WELMEVEX.Core.Poco.Validation
{
    /// <summary>
    /// Marks a validator that is injected into a type's validation rather than declared on it.
    /// </summary>
    public interface IInjectedValidator
    {
    }
}
