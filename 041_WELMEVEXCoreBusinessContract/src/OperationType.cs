namespace WELMEVEX.Core.Validation.Rules
{
    /// <summary>
    /// The operation a business rule is registered for; flags, so one rule can be registered for
    /// several operations at once.
    /// </summary>
    [System.Flags]
    public enum OperationType
    {
        Create = 1,
        Update = 2,
        Delete = 4,
    }
}
