namespace WELMEVEX.Core.QuaneNex.Business.Contract
{
    /// <summary>
    /// Gives the connection string of an enterprise's database.
    /// </summary>
    public interface IEnterpriseConnectionProvider
    {
        /// <summary>
        /// Without an enterprise name, the default enterprise's connection string is returned.
        /// </summary>
        string GetConnectionString(string enterpriseName = null);
    }
}
