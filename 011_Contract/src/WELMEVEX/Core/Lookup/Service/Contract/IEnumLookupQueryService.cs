namespace WELMEVEX.Core.Lookup.Service.Contract
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Service.Contract;

    /// <summary>
    /// Defines the IEnumLookupQueryService
    /// </summary>
    [ServiceContract]
    public interface IEnumLookupQueryService : IQueryService
    {
        /// <summary>
        /// Clears the lookup by type.
        /// </summary>
        /// <param name="type">The type.</param>
        [OperationContract]
        void ClearLookupCacheFromType(string type);

        /// <summary>
        /// Returns the enum lookup ( list of all times where type )
        /// </summary>
        /// <param name = "type" > Type </param>
        /// <returns> Enum lookup </returns>
        [OperationContract]
        IEnumerable<EnumLookup> GetLookupFromType(string type);

        /// <summary>
        /// Gets the lookup from name.
        /// </summary>
        /// <param name="type">The type</param>
        /// <param name="name">The name.</param>
        /// <returns>The enum lookup.</returns>
        [OperationContract]
        EnumLookup GetLookupFromName(string type, string name);
    }
}
