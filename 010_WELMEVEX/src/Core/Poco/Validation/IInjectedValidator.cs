namespace WELMEVEX.Core.Poco.Validation
{
    /// <summary>
    /// Marks validators supplied to a POCO from outside its own attributes.
    /// </summary>
    public interface IInjectedValidator
    {
    }
}
