namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Classes implementing this interface provide identification information for the specific context of the implementation class.
    /// </summary>
    public interface IContextIdentity
    {
        /// <summary>
        /// Get the context name.
        /// </summary>
        /// <returns></returns>
        string GetContextName();
        /// <summary>
        /// Get the provider name.
        /// </summary>
        /// <returns></returns>
        string GetProvider();
        /// <summary>
        /// Get the model name.
        /// </summary>
        /// <returns></returns>
        string GetModelName();
        /// <summary>
        /// Get the database name.
        /// </summary>
        /// <returns></returns>
        string GetDatabaseName();
    }
}
