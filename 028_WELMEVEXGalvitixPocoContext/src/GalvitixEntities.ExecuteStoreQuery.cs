#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using WELMEVEX.Core.Poco;
    
    
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class GalvitixEntities : ObjectContext, IObjectContext
    {
        System.Data.Objects.ObjectResult<TElement> IObjectContext.ExecuteStoreQuery<TElement>(string commandText, params object[] parameters)
        {
            // this.ExecuteStoreQuery binds to the public ObjectContext method, because explicit
            // members are callable only through the interface.
            return this.ExecuteStoreQuery<TElement>(commandText, parameters);
        }

    }

    #endregion

}

#pragma warning restore 1591
