using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Persist changes of a PersistableEntity at Database.
    /// </summary>
    public interface IUpdater<TPoco> where TPoco : IPoco
    {
        /// <summary>
        /// Given an item of type TPoco, it is gotten from the IUnityContainer by the section name,
        /// the persisted PersistableEntity is computed as the current version. In other words:<br/>
        /// Update(item) == CoreUpdate(GetSectionName(item), item);
        /// </summary>
        /// <param name="item">any object that implements the PersitableEntity interface</param>
        /// <exception cref="WELMEVEX.Core.Exception.BusinessException">The exception when the buiness error occurs</exception>
        void Update(IPoco item);

        /// <summary>
        /// Given an entitySetName, the current computed version of the corresponding local version of TPoco
        /// is gotten from the IUnityContainer. Then, all properties become equals to the properties of item than:<br/>
        /// Update(item) == CoreUpdate(container.GetSectionName(item), item);
        /// The computation really occur when the transaction is commited.
        /// </summary>
        /// <param name="item">any object that implements the IPoco interface</param>
        /// <exception cref="WELMEVEX.Core.Exception.BusinessException">The exception when the buiness error occurs</exception>
        void CoreUpdate(String entitySetName, IPoco item);
    }

    /// <summary>
    /// Types of operations that can be applied directly on Database
    /// </summary>
    public enum SqlOp
    {
        /// <summary>
        /// Plus and Minus apply the value to the stored column; Assign replaces it with the value.
        /// </summary>
        Plus,
        Minus,
        Assign,
        /// <summary>
        /// Lock is listed as an operation like the others; its effect is decided by whoever applies
        /// the instruction.
        /// </summary>
        Lock
    }
}
