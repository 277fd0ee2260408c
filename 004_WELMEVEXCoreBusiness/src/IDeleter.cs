using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Characterizes an entity delete.
    /// </summary>
    public interface IDeleter<TPoco> where TPoco : IPoco
    {
        /// <summary>
        /// Given an item of type TPoco, it is gotten from the IUnityContainer by the section name,
        /// the deleted PersitableEntity is computed as the current version. In other words:<br/>
        /// Delete(item) == CoreDelete(GetSectionName(item), item);
        /// </summary>
        /// <param name="item">any object that implements the PersitableEntity interface.</param>
        /// <exception cref="WELMEVEX.Core.Exception.BusinessException">The exception when the buiness error occurs</exception>
        void Delete(IPoco item);

        /// <summary>
        /// Given an item of type TPoco, using its Id, this method get the current computed
        /// version of the item and compute its deletion
        /// </summary>
        /// <param name="entitySetName">name of entity section in IUnityContainer</param>
        /// <param name="item">the persisted version of the PersistableEntity to be deleted</param>
        /// <exception cref="WELMEVEX.Core.Exception.BusinessException">The exception when the buiness error occurs</exception>
        void CoreDelete(String entitySetName, IPoco item);

        /// <summary>
        /// Pass the item to be deleted at database
        /// </summary>
        /// <param name="item">The item to be deleted.</param>
        void CoreDelete(IPoco item);
    }
}
