using WELMEVEX.Core.QuaneNex.Business.Contract;
using Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// This interface describe methods used to create, update and delete data. This is a non typed interface. must be used when type is not available or false.
    /// </summary>
    public interface IBusiness
    {
        /// <summary>
        /// Implemented by child component if necessary. Get the Service object that provides access to stripping methods
        /// related to the BusinessObject implementation.
        /// </summary>
        IReferenceStripper ReferenceStripper { get; }

        /// <summary>
        /// Create/Save a Track to the object Context.
        /// </summary>
        /// <param name="item"></param>
        IPoco Create(IPoco item);

        /// <summary>
        /// Update a Poco from the database.
        /// </summary>
        /// <param name="item"></param>
        IPoco Update(IPoco item);

        /// <summary>
        ///  Update many IPocos from the database.
        /// </summary>
        /// <param name="items"></param>
        IEnumerable<IPoco> UpdateMany(IEnumerable<IPoco> items);

        /// <summary>
        /// Update many IPocos from within a database transaction and with SqlBulkCopy. 
        /// This method is to use if you don't need any specific logic like in UpdateMany or UpdateBulk
        /// </summary>
        /// <param name="items">The Pocos to persist</param>
        /// <returns>The validation errors</returns>
        IEnumerable<ValidationData> UpdateSimpleBulk(IEnumerable<IPoco> items);


        /// <summary>
        /// Update many IPocos from within a database transaction and with SqlBulkCopy. 
        /// With various delegates that are use to apply some functional logic. 
        /// createAction is called for items that the state is not set to valid.
        /// updateAction is called for items that the state has been set to valid by user.
        /// deleteAction is call for items that the state has been set to deleted by user.
        /// </summary>
        /// <param name="items">The Pocos to update</param>
        /// <param name="createAction">The create function to use at create time</param>
        /// <param name="updateAction">The update function to use at update time</param>
        /// <param name="deleteAction">The delete function to use at delete time</param>
        /// <returns>The validation errors</returns>
        IEnumerable<ValidationData> UpdateBulk(IEnumerable<IPoco> items,
                                               Action<IPoco> createAction = null,
                                               Action<IPoco> updateAction = null,
                                               Action<IPoco> deleteAction = null);

        /// <summary>
        /// Delete an item.
        /// </summary>
        /// <param name="item"></param>
        void Delete(IPoco item);

        /// <summary>
        /// Delete many IPocos.
        /// </summary>
        /// <param name="itemsToDelete"></param>
        void DeleteMany(IEnumerable<IPoco> itemsToDelete);

        /// <summary>
        /// This method allow Business Object to exhibit the Rule validation capability to the user interface.
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        BusinessValidationResult ValidateRules(OperationType operation, IPoco item);
    }

    /// <summary>
    /// This interface describe methods used to create, update and delete data. this is a typed interface
    /// </summary>
    /// <typeparam name="TPoco"></typeparam>
    public interface IBusiness<TPoco> : IBusiness
    {
        /// <summary>
        /// The state object is passed through to the implementation; this contract gives it no
        /// meaning.
        /// </summary>
        TPoco Create(TPoco item, object state);

        TPoco Create(TPoco item);

        TPoco Update(TPoco item);

        IEnumerable<TPoco> UpdateMany(IEnumerable<TPoco> items);

        /// <summary>
        /// Errors come back in the result, so callers must inspect them to know which items were
        /// not saved.
        /// </summary>
        IEnumerable<ValidationData> UpdateSimpleBulk(IEnumerable<TPoco> items);

        /// <summary>
        /// Any action left null falls back to the implementation's own handling for that item
        /// state.
        /// </summary>
        IEnumerable<ValidationData> UpdateBulk(IEnumerable<TPoco> items,
                                               Action<TPoco> createAction = null,
                                               Action<TPoco> updateAction = null,
                                               Action<TPoco> deleteAction = null);

        void Delete(TPoco item);

        void DeleteMany(IEnumerable<TPoco> itemsToDelete);

        /// <summary>
        /// Typed operations may only stage changes; this persists them to the database.
        /// </summary>
        void SaveChanges();

        BusinessValidationResult ValidateRules(OperationType operation, TPoco item);

        /// <summary>
        /// Call between batches when reusing the same instance so earlier tracked state does not
        /// carry over.
        /// </summary>
        void Clean();
    }
}
