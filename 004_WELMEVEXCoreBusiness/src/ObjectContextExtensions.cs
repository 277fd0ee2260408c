using System.Data.EntityClient;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    ///     Extension methods for the Entity framework's ObjectContext class
    /// </summary>
    public static class ObjectContextExtensions
    {
        /// <summary>
        ///     Returns the underlying SQL store connection
        /// </summary>
        /// <param name="context">Current IObjectContext</param>
        /// <returns>DbConnection</returns>
        public static System.Data.Common.DbConnection GetDbConnection(this IObjectContext context)
        {
            // The cast requires the context to be a real ObjectContext backed by an
            // EntityConnection; any other implementation throws InvalidCastException.
            var entityConnection = (EntityConnection) ((System.Data.Objects.ObjectContext)context).Connection;
            // Returns the provider store connection beneath the entity layer, usable for raw SQL.
            return entityConnection.StoreConnection;
        }
    }
}
