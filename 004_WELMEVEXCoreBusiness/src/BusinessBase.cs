/*
 * Provides the abstract base for per-entity business objects that create, update and delete one
 * POCO type through a fixed pipeline on a shared object context. Each write fills required fields,
 * then runs the subclass hook and an optional co-business hook in the order the co-business asks
 * for. It then validates the POCO's own attributes and the business rules registered for that
 * operation type, strips references, and hands the item to the context, an updater or a deleter
 * resolved from the Unity container. Validation failures leave as WCF faults. Saving happens only
 * through SaveChanges, which UpdateBulk calls per item and other callers must call themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using System.Security;
using System.Security.Principal;
using System.ServiceModel;
using WELMEVEX.Core.QuaneNex.Business.Contract;
using WELMEVEX.Core.QuaneNex.Provider.Common;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules;
using WELMEVEX.Core.Validation.Rules.Contract;
using WELMEVEX.Core.Validation.Rules.Extensions;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Unity;
using Unity.Resolution;
using WELMEVEX.Security;
using WELMEVEX.Security.SecurityTokenService.Common;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;
using WELMEVEX.Core.Business.Properties;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Subclasses register their rules through the AddRule overloads and may override the On…
    /// hooks; the public Create, Update and Delete methods then drive those hooks and rules in a
    /// fixed order.
    /// </summary>
    public abstract class BusinessBase<TPoco> : IBusiness<TPoco>, IBusiness, IBusinessRuleProvider<TPoco> where TPoco : class, IPoco
    {
        /// <summary>
        /// Created lazily by the ReferenceStripper property and reused for the life of this
        /// instance.
        /// </summary>
        private IReferenceStripper _referenceStripper;
        private IFormatProvider _formatProvider;
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so this flag and the next
        /// one are shared by every BusinessBase&lt;TPoco&gt; with the same TPoco. The registration
        /// they guard therefore happens only in the container given to the first instance built for
        /// that TPoco.
        /// </summary>
        private static bool _requireContainerInstance;
        private static bool _requireContainerInstanceDelete;
        /// <summary>
        /// Holds the rules per OperationType; it is also handed to the co-business, so rules added
        /// by either side land in the same set.
        /// </summary>
        private BusinessRules<TPoco> _businessRules;
        private IUnityContainer _container;
        /// <summary>
        /// Stays null unless a co-business is registered for TPoco; every hook dispatch checks for
        /// null first.
        /// </summary>
        private ICoBusiness<TPoco> _coBusiness;


        /// <summary>
        /// The container must be able to resolve IFacadeAssembly, and otherwise construction fails
        /// with a SecurityException. Both the rule set and the co-business are built here, so
        /// subclasses can add rules in their own constructor after this base constructor returns.
        /// </summary>
        protected BusinessBase(IUnityContainer container)
        {
            Container = container;
            try
            {
                // Check whether client's configuration is set to use business modules.
                var factadeAssembly = container.Resolve<IFacadeAssembly>();
            }
            catch (ResolutionFailedException)
            {
                // A resolution failure is turned into a SecurityException, so callers see an
                // access problem instead of a Unity error.
                throw new SecurityException();
            }


            // Built before the co-business is resolved, because that resolution passes this exact
            // instance in as "businessRules".
            BusinessRules = new BusinessRules<TPoco>(Container);

            if (_requireContainerInstance == false)
            {
                _requireContainerInstance = true;
                // Registered here so that the Updater property can resolve IUpdater<TPoco> with a
                // "context" parameter override.
                container.RegisterType<WELMEVEX.Core.Business.IUpdater<TPoco>, Updater<TPoco>>();
            }
            if (_requireContainerInstanceDelete == false)
            {
                _requireContainerInstanceDelete = true;
                // Same one-time registration, here for the deleter behind the Deleter property.
                container.RegisterType<IDeleter<TPoco>, Deleter<TPoco>>();
            }
            // Check if co-business is present
            if (CoBusiness<TPoco>.IsRegistered())
            {
                // Resolve CoBusiness
                _coBusiness = container.Resolve<ICoBusiness<TPoco>>(
                    // Pass container to co-business to avoid inconsistency.
                    new ParameterOverride("container", Container),
                    // Pass actual business rules to CoBusiness
                    new ParameterOverride("businessRules", BusinessRules));

                // Runs once per construction, after the co-business was resolved with this
                // instance's container and rule set. If CoBusiness<TPoco>.IsRegistered() reports
                // no registration, coBusiness stays null and only the subclass hooks ever run.
                _coBusiness.SetRules();
            }
        }

        #region SharedProperties 

        /// <summary>
        /// Unity's ParameterOverride matches by constructor parameter name, so the resolved
        /// IUpdater and IDeleter implementations must take a parameter named context.
        /// </summary>
        public string ContextParameterName => "context";

        protected BusinessRules<TPoco> BusinessRules
        {
            get => _businessRules;
            private set => _businessRules = value;
        }

        public IEnumerable<IBusinessRule<TPoco>> GetBusinessRules(OperationType operationType)
        {
            // Cast, unlike the OfType used by ValidateRules, throws InvalidCastException if any
            // entry in the bucket is not an IBusinessRule<TPoco>.
            return BusinessRules[operationType].Cast<IBusinessRule<TPoco>>().AsEnumerable();
        }

        protected ICoreLogger CoreLogger
        {
            // Resolved from the container on every access; nothing is cached.
            get { return Container.Resolve<ICoreLogger>(); }
        }

        protected IUnityContainer Container
        {
            get { return _container; }
            private set { _container = value; }
        }

        protected ICoBusiness<TPoco> coBusiness
        {
            get { return _coBusiness; }
            private set { _coBusiness = value; }
        }

        protected IUpdater<TPoco> Updater
        {
            get
            {
                // A fresh resolve on every access, with the Context current at that moment
                // injected as the "context" constructor argument.
                return Container.Resolve<IUpdater<TPoco>>(new ParameterOverride(ContextParameterName, Context));
            }
        }

        protected IDeleter<TPoco> Deleter
        {
            get
            {
                return Container.Resolve<IDeleter<TPoco>>(new ParameterOverride(ContextParameterName, Context));
            }

        }

        bool _mustExecuteFillRequiredFields = true;
        /// <summary>
        /// Gate for FillRequiredFields; FillRequiredFields itself writes the backing field to false
        /// after its first fill, so later calls on the same instance skip the fill.
        /// </summary>
        protected bool MustExecuteFillRequiredFields
        {
            get => _mustExecuteFillRequiredFields;
            set
            {
                if (value != _mustExecuteFillRequiredFields)
                {
                    _mustExecuteFillRequiredFields = value;
                }
            }
        }
        public void CreateEntityRecordInfo(TPoco item)
        {
            // Uses the name of the current principal's identity as the username.
            CreateEntityRecordInfo(item.Id, UserContext.CurrentPrincipal.Identity.Name);
        }

        public void CreateEntityRecordInfo(Guid id, string username)
        {
            // Nothing is recorded while tests run.
            if (CoreIdentification.IsRunningTest)
            {
                return;
            }

            // For the user "anonymous" no record is written. Any other name calls the store
            // function ccp_CreateEntityRecordInfo with the entity id and username. The cast
            // requires the current context to be an ObjectContext.
            if (username != "anonymous")
            {
                var returnval = ((ObjectContext)Context).ExecuteFunction("ccp_CreateEntityRecordInfo", new ObjectParameter("entityId", id),
                    new ObjectParameter("username", username));
            }
        }

        protected IObjectContext Context
        {
            get
            {

                // Under tests, the context comes from IObjectContextResolver for TPoco. Otherwise
                // it is the one held by CoreIdentification. Every member that reads Context goes
                // through this choice on each access.
                if (CoreIdentification.IsRunningTest)
                {
                    return IObjectContextResolver.CreateObjectContext<TPoco>();
                }
                return CoreIdentification.ObjectContext;
            }
        }


        public IReferenceStripper ReferenceStripper => _referenceStripper ?? (_referenceStripper = new ReferenceStripper<TPoco>());

        #endregion
        #region Internal helpers
        /// <summary>
        /// The "as" cast leaves validationData null when ValidationErrors is not a
        /// List&lt;ValidationData&gt;. This method always throws, so code after a call to it in
        /// Create, Update and Delete runs only when the rules passed.
        /// </summary>
        private static void HandleValidationResult(BusinessValidationResult validationResult)
        {
            var businessRuleFault = new BusinessRuleFault
            {
                Message = validationResult.ErrorMessage,
                validationData = validationResult.ValidationErrors as List<ValidationData>
            };
            throw new FaultException<BusinessRuleFault>(businessRuleFault, businessRuleFault.Message);
        }

        private static void HandleVABValidationResult(ValidationResults validationResult)
        {
            ValidationFault validationFault = new ValidationFault();
            // The fault message is a resource prefix followed by every error message from the
            // attribute validation; the structured errors travel separately in validationData.
            var errorMessage = WELMEVEX.Core.Business.Properties.Resources.VABValidationResult +
                               validationResult.GetAllErrorMessage();

            validationFault.validationData = validationResult.ToData();
            throw new FaultException<ValidationFault>(validationFault, errorMessage);
        }
        #endregion  
        #region convenient methods for business rules

        [System.Obsolete("No more add rule with default Operation Types. Use AddRule(myRule, OperationType")]
        protected void AddRule(IBusinessRule<TPoco> rule)
        {
            BusinessRules.AddRule(rule);
        }

        [System.Obsolete]
        protected void AddRule(OperationType operationType, IBusinessRule<TPoco> rule)
        {
            BusinessRules.AddRule(operationType, rule);
        }

        protected void AddRule(IBusinessRule<TPoco> rule, OperationType operationTypes)
        {
            // The preferred way to register a rule: the operationTypes value is passed through
            // unchanged to BusinessRules.AddRule.
            BusinessRules.AddRule(rule, operationTypes);
        }

        protected bool ContainsRule(IBusinessRule<TPoco> rule, OperationType operationTypes)
        {
            return BusinessRules.ContainsRule(rule, operationTypes);
        }

        protected void AddRule<TRule>(OperationType operationTypes) where TRule : class, IBusinessRule<TPoco>
        {
            // The rule instance comes from the container, so its constructor dependencies are
            // injected.
            var rule = (IBusinessRule<TPoco>)Container.Resolve<TRule>();
            AddRule(rule, operationTypes);
        }

        protected void AddRule<TListRule>() where TListRule : class, IBusinessListRule<TPoco>
        {
            //for now operationtype set off with ListRules. Affects only Update's.
            var rule = (IBusinessListRule<TPoco>)Container.Resolve<TListRule>();
            // List rules get no operation type here; ValidateListRules later reads them from the
            // Update bucket, which is why UpdateMany is the only path that checks them.
            BusinessRules.AddRule(rule);
        }

        protected void AddRule(IBusinessListRule<TPoco> rule)
        {
            //for now operationtype set off with ListRules. Affects only Update's.
            BusinessRules.AddRule(rule);
        }

        /// <summary>
        /// suspend the business rules.
        /// </summary>
        /// <param name="suspendLocal">If true, suspend all instances of business rules in current business object. If false, resume all instances of business rules in current business object.</param>
        /// <param name="suspendInjected">If true, suspend all instances of business rules that were injected into this business object. If false, resume all instances of business rules that were injected into this business object.</param>
        public void SuspendRules(bool suspendLocal, bool suspendInjected)
        {
            // Forwards both flags to the shared rule set, so rules added by the co-business
            // through that set are affected as well.
            BusinessRules.SuspendRules(suspendLocal, suspendInjected);
        }

        public void CheckIfDeleted(TPoco item)
        {

            // Checks item with a CheckIfDeletedRule built on this container; whatever that rule's
            // Validate does for a deleted item is the only effect, since nothing is returned here.
            CheckIfDeletedRule<TPoco> rule = new CheckIfDeletedRule<TPoco>(Container);
            var valid = rule.Validate(item);
        }
        #endregion

        #region Hacks
        /// <summary>
        /// virtual method OnBeforeCreate 
        /// Note: some model can access the Database.To allow that, the "context" must be passed to the rule.
        /// </summary>
        /// <param name="item">the entity value</param>
        protected internal virtual void OnBeforeCreate(TPoco item, object state = null)
        {
        }
        /// <summary>
        /// virtual method OnAfterCreate
        /// Note: some model can access the Database.To allow that, the "context" must be passed to the rule.
        /// </summary>
        /// <param name="item">the entity value</param>
        protected internal virtual void OnAfterCreate(TPoco item, object state = null)
        {
        }

        /// <summary>
        /// protected virtual method OnAfterUpdate
        /// Note: some model can access the Database.To allow that, the "context" must be passed to the rule.
        /// </summary>
        /// <param name="item">the entity value</param>
        protected internal virtual void OnAfterUpdate(TPoco item)
        {
        }

        /// <summary>
        /// protected virtual method OnBeforeUpdate 
        /// Note: some model can access the Database.To allow that, the "context" must be passed to the rule.
        /// </summary>
        /// <param name="item">the entity value</param>
        protected virtual void OnBeforeUpdate(TPoco item)
        {
        }

        /// <summary>
        /// protected virtual method OnBeforeDelete 
        /// Note: some model can access the Database.To allow that, the "context" must be passed to the rule.
        /// </summary>
        /// <param name="item">the entity value</param>
        protected virtual void OnBeforeDelete(TPoco item)
        {
        }
        /// <summary>
        /// Runs only while MustExecuteFillRequiredFields is true and the current identity reports
        /// GetIsThirdPartyUsePocoContext. In that case item must implement
        /// IObjectWithChangeTracker, because the cast result is used without a null check.
        /// </summary>
        protected void FillRequiredFields(TPoco item)
        {
            if (MustExecuteFillRequiredFields)
            {
                var currentIdentity = UserContext.CurrentPrincipal.Identity;
                
                if (currentIdentity.GetIsThirdPartyUsePocoContext())
                {
                    //stop cange tracking to avoid LazyLoad and Proxies in SavingChanges

                    IObjectWithChangeTracker iChanges = item as IObjectWithChangeTracker;
                    // Saved so that the finally block can restore the caller's tracking setting
                    // even if the stripper or OnFillRequiredFields throws.
                    bool lastChangeTracking = iChanges.ChangeTracker.ChangeTrackingEnabled;

                    try
                    {
                        iChanges.ChangeTracker.ChangeTrackingEnabled = false;
                        // Cleared before the fill, so a nested Create, Update or Delete triggered
                        // by OnFillRequiredFields does not fill again. The flag is not restored
                        // afterwards.
                        _mustExecuteFillRequiredFields = false;
                        var stripper = new ReferenceStripperFRF<TPoco>();
                        // The second argument is true only for items whose tracker state is Added,
                        // the same distinction Create (true) and Update or Delete (false) make for
                        // the regular stripper.
                        stripper.Strip(item, iChanges.ChangeTracker.State == ObjectState.Added);

                        OnFillRequiredFields(item);
                    }
                    finally
                    {

                        iChanges.ChangeTracker.ChangeTrackingEnabled = lastChangeTracking;
                    }
                }
            }
        }


        /// <summary>
        /// Called only from FillRequiredFields, with change tracking switched off on item, so
        /// property writes made here are not tracked as changes.
        /// </summary>
        protected virtual void OnFillRequiredFields(TPoco item)
        {

        }

        #endregion

        #region SetDB members

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        protected T1 SetDBValue<T1>(SqlInstruction<T1> instruction, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            // Each SetDBValue overload resolves IDbValueHelper per call and forwards to it. The
            // typed overloads first wrap property, operator and value in a SqlInstruction<T1>.
            // returnResult is passed through unchanged.
            return Container.Resolve<IDbValueHelper>().SetDBValue(instruction, whereConditions, returnResult);
        }

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        protected T1 SetDBValues<T1>(SqlInstructionList<T1> instructionList, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValues(instructionList, whereConditions, returnResult);
        }

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        public T1 SetDBValue<T1>(Expression<Func<T1, Int64>> property, SqlOp operation, Int64 value, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValue(new SqlInstruction<T1>(property, operation, value), whereConditions, returnResult);
        }

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        public T1 SetDBValue<T1>(Expression<Func<T1, decimal>> property, SqlOp operation, decimal value, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValue(new SqlInstruction<T1>(property, operation, value), whereConditions, returnResult);
        }

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        public T1 SetDBValue<T1>(Expression<Func<T1, double>> property, SqlOp operation, double value, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValue(new SqlInstruction<T1>(property, operation, value), whereConditions, returnResult);
        }

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        public T1 SetDBValue<T1>(Expression<Func<T1, string>> property, string value, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValue(new SqlInstruction<T1>(property, value), whereConditions, returnResult);
        }

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        public T1 SetDBValue<T1>(Expression<Func<T1, bool>> property, bool value, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValue(new SqlInstruction<T1>(property, value), whereConditions, returnResult);
        }

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        public T1 SetDBValue<T1>(Expression<Func<T1, Guid?>> property, Guid? value, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValue(new SqlInstruction<T1>(property, value), whereConditions, returnResult);
        }

        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        public T1 SetDBValue<T1>(Expression<Func<T1, decimal?>> property, SqlOp operation, decimal value, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValue(new SqlInstruction<T1>(property, operation, value), whereConditions, returnResult);
        }
        [System.Obsolete("SetDBValue is not mockable, use insted IUpdate SetDBValue")]
        public T1 SetDBValue<T1>(Expression<Func<T1, long?>> property, SqlOp operation, long value, WhereClause<T1> whereConditions, bool returnResult = true) where T1 : class
        {
            return Container.Resolve<IDbValueHelper>().SetDBValue(new SqlInstruction<T1>(property, operation, value), whereConditions, returnResult);
        }

        /// <summary>
        /// Enables you to specify Key Value pairs in order to achieve the WHERE part of the SQL Update statement for SetDBValues(instruction, whereconditions).
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <param name="key1">The property name of the entity (that maps to the DB column) to use in the where list</param>
        /// <param name="value1">The value of <paramref name="key1"/> to use in the part of the "WHERE" clause of 'Where' list</param>
        /// <param name="key2">The property name of the entity (that maps to the DB column) to use in the where list</param>
        /// <param name="value2">The value of <paramref name="key2"/> to use in the part of the "WHERE" clause of 'Where' list</param>
        /// <param name="key3">The property name of the entity (that maps to the DB column) to use in the where list</param>
        /// <param name="value3">The value of <paramref name="key3"/> to use in the part of the "WHERE" clause of 'Where' list</param>
        /// <param name="key4">The property name of the entity (that maps to the DB column) to use in the where list</param>
        /// <param name="value4">The value of <paramref name="key4"/> to use in the part of the "WHERE" clause of 'Where' list</param>
        /// <returns>Returns the current list of where lines to be returned to the caller.</returns>
        /// <example>WhereClause<Contract> whereConditions = Where<Contract>(con => con.ActivateAutomaticTariffAdjustment, false);</example>
        /// <example>WhereClause<Contract> whereConditions = Where<Contract>(con => con.DateTariffAdjusted, activationDate.Value.Month, x => x.DateTariffAdjusted, activationDate.Value.Year);</example>
        public WhereClause<T1> Where<T1>(Expression<Func<T1, object>> key1, object value1,
                                         Expression<Func<T1, object>> key2 = null, object value2 = null,
                                         Expression<Func<T1, object>> key3 = null, object value3 = null,
                                         Expression<Func<T1, object>> key4 = null, object value4 = null)
        {
            // Pairs left at their null defaults are passed on as null, so one to four key/value
            // conditions can be given; the second example pairs the same property with both month
            // and year.
            return new WhereClause<T1>(key1, value1, key2, value2, key3, value3, key4, value4);
        }

        /// <summary>
        /// Returns the latest DBTimestamp for a given row in a table.
        /// </summary>
        /// <param name="id">The Guid matching the row's Id to return.</param>
        /// <returns>The latest DBTimestamp for the row.</returns>
        public Int64 GetLatestTimestamp(Guid id)
        {
            // Get table name
            string tableName = typeof(TPoco).Name;
            // Create sql query
            var sqlQuery = string.Format(string.Format("SELECT DBTimestamp FROM {0} WHERE ID = '{1}'", tableName, id));
            // Return timestamp
            return Context.ExecuteStoreQuery<Int64>(sqlQuery).FirstOrDefault();
        }

        #endregion

        #region IBusiness<TPoco> Members

        public virtual TPoco Create(TPoco item)
        {
            // Passes a null state to the hooks.
            return Create(item, null);

        }
        public virtual TPoco Create(TPoco item, object state)
        {
            // make sure the specified fields are populated correctly 
            FillRequiredFields(item);

            if (coBusiness != null)
            {
                // AfterBusinessOverride runs the co-business hook first and then the subclass
                // hook, BeforeBusinessOverride runs them the other way round, and OverrideBusiness
                // runs only the co-business hook. For any other value, no before-create hook runs.
                switch (coBusiness.BeforeCreateBehavior)
                {
                    case CoBusinessBehavior.AfterBusinessOverride:
                        coBusiness.OnBeforeCreate(item, Context);
                        OnBeforeCreate(item, state);
                        break;
                    case CoBusinessBehavior.BeforeBusinessOverride:
                        OnBeforeCreate(item, state);
                        coBusiness.OnBeforeCreate(item, Context);
                        break;

                    case CoBusinessBehavior.OverrideBusiness:
                        coBusiness.OnBeforeCreate(item, Context);
                        break;

                }
            }
            else
            {
                OnBeforeCreate(item, state);
            }




            TPoco returnValue = default(TPoco);
            // Validate our POCO's
            var validationResult = item.Validate(IPocoExtension.TypesToUpdateWithTopLevelType<TPoco>());
            if (validationResult.IsValid)
            {

                // Validate our business rules
                var valResult = ValidateRules(OperationType.Create, item);
                if (valResult.IsValid)
                {
                    // Runs only after both validations, so a rejected item keeps its references
                    // when the fault is thrown.
                    this.ReferenceStripper.Strip(item, true);
                    // Get entity set name from our POCO type
                    var entitySetName = IPocoExtension.GetEntitySetName<TPoco>();
                    // Perform create
                    CoreCreate(entitySetName, item);
                }
                else
                {
                    HandleValidationResult(valResult);
                }
                // Reached only when both validations passed, because each failure branch throws.
                returnValue = item;
            }
            else
            {
                // POCO object fails validation. Raise an error.

                HandleVABValidationResult(validationResult);
            }
            // Runs only after a successful create, since both failure paths throw before this
            // line. At this point the item is only added to the context, not saved.
            OnAfterCreate(item, state);

            return returnValue;
        }
        protected void CoreCreate(string entitySetName, TPoco item)
        {
            // Without entity access for TPoco's full name the item is not added and a
            // CUDNotAllowed business fault is thrown instead.
            if (SecurityRightsAvailable.HasEntityAccess(typeof(TPoco).FullName))
                Context.AddObject(entitySetName, item);
            else
            {
                BusinessRuleFault CUDNotPossible = new BusinessRuleFault();
                CUDNotPossible.Message = string.Format(Core.Business.Properties.Resources.CUDNotAllowed, typeof(TPoco).Name);
                throw new FaultException<BusinessRuleFault>(CUDNotPossible, CUDNotPossible.Message);
            }
        }


        public virtual TPoco Update(TPoco item)
        {

            // Same pipeline as Create: fill, before-hooks in the co-business order, attribute
            // validation, Update rules, stripping, then CoreUpdate.
            FillRequiredFields(item);

            if (coBusiness != null)
            {
                // Same ordering rules as in Create; for a value not listed here, no before-update
                // hook runs.
                switch (coBusiness.BeforeUpdateBehavior)
                {
                    case CoBusinessBehavior.AfterBusinessOverride:
                        coBusiness.OnBeforeUpdate(item, Context);
                        OnBeforeUpdate(item);
                        break;
                    case CoBusinessBehavior.BeforeBusinessOverride:
                        OnBeforeUpdate(item);
                        coBusiness.OnBeforeUpdate(item, Context);
                        break;

                    case CoBusinessBehavior.OverrideBusiness:
                        coBusiness.OnBeforeUpdate(item, Context);
                        break;

                }
            }
            else
            {
                OnBeforeUpdate(item);
            }
            TPoco returnValue = default(TPoco);
            // Validate our POCO's
            var validationResult = item.Validate(IPocoExtension.TypesToUpdateWithTopLevelType<TPoco>());
            if (validationResult.IsValid)
            {


                // Validate our business rules
                var valResult = ValidateRules(OperationType.Update, item);
                if (valResult.IsValid)
                {
                    // False here, where Create passes true.
                    this.ReferenceStripper.Strip(item, false);
                    // Get entity set name from our POCO type
                    string entitySetName = IPocoExtension.GetEntitySetName<TPoco>();
                    // Perform update
                    CoreUpdate(entitySetName, item);
                }
                else
                {
                    HandleValidationResult(valResult);
                }
                returnValue = item;
            }
            else
            {
                // POCO object fails validation. Raise an error.
                HandleVABValidationResult(validationResult);
            }
            // Reached only after a successful update; the change is not saved yet.
            OnAfterUpdate(item);
            return returnValue;
        }
        protected void CoreUpdate(string entitySetName, TPoco item)
        {
            if (SecurityRightsAvailable.HasEntityAccess(typeof(TPoco).FullName))
                Updater.CoreUpdate(entitySetName, item);
            else
            {
                BusinessRuleFault CUDNotPossible = new BusinessRuleFault();
                CUDNotPossible.Message = string.Format(Core.Business.Properties.Resources.CUDNotAllowed, typeof(TPoco).Name);
                throw new FaultException<BusinessRuleFault>(CUDNotPossible, CUDNotPossible.Message);
            }
        }

        public virtual IEnumerable<TPoco> UpdateMany(IEnumerable<TPoco> items)
        {
            List<TPoco> items2 = new List<TPoco>();
            // The list rules see the whole sequence first; one failure throws before any single
            // item is created, updated or deleted.
            var valResult = ValidateListRules(items);
            if (valResult.IsValid == false)
            {
                HandleValidationResult(valResult);
            }
            foreach (var item in items)
            {
                // Deleted items are removed but not returned; items in any state other than the
                // four listed are neither processed nor returned.
                switch (item.State)
                {
                    case ObjectState.Added:
                        items2.Add(Create(item));
                        break;
                    case ObjectState.Deleted:
                        Delete(item);
                        break;
                    case ObjectState.Modified:
                    case ObjectState.Unchanged:
                        items2.Add(Update(item));
                        break;
                }
            }

            return items2;
        }

        public IEnumerable<ValidationData> UpdateSimpleBulk(IEnumerable<TPoco> items)
        {
            return UpdateBulk(items);
        }

        /// <summary>
        /// Each item runs in its own try block and is saved on its own, so one failing item does
        /// not stop the rest. The list returned holds one ValidationData per failed item and is
        /// empty when all succeed.
        /// </summary>
        public IEnumerable<ValidationData> UpdateBulk(IEnumerable<TPoco> items,
                                                      Action<TPoco> createAction = null,
                                                      Action<TPoco> updateAction = null,
                                                      Action<TPoco> deleteAction = null)
        {
            var returnList = new List<ValidationData>();

            foreach (var item in items)
            {
                try
                {
                    switch (item.State)
                    {
                        case ObjectState.Added:
                            // Any custom action replaces the standard Create, Update or Delete for
                            // that state only; the SaveChanges below runs either way.
                            if (createAction == null)
                                Create(item);
                            else
                                createAction(item);
                            break;

                        case ObjectState.Deleted:
                            if (deleteAction == null)
                                Delete(item);
                            else
                                deleteAction(item);
                            break;

                        case ObjectState.Unchanged:
                        case ObjectState.Modified:
                            if (updateAction == null)
                                Update(item);
                            else
                                updateAction(item);
                            break;
                    }

                    SaveChanges();

                }
                catch (OptimisticConcurrencyException ex)
                {
                    // The localized message comes from the resources tied to the item's runtime
                    // type. If no manager is found, GetData falls back to the exception message.
                    var rm = ResourceManagerHelper.GetResourceManager(item.GetType());
                    string errorMessageLocalized = null;
                    if (rm != null)
                        errorMessageLocalized = rm.GetString("OptimisticConcurrencyMessage");

                    returnList.Add(BusinessBase<TPoco>.GetData(item, ex, errorMessageLocalized));
                    //We do nothing, client will deal with this
                }
                catch (Exception ex)
                {
                    returnList.Add(BusinessBase<TPoco>.GetData(item, ex));
                }
                finally
                {
                    // Cleans the context after every item, whether it succeeded or failed, so a
                    // failed item's changes do not carry into the next SaveChanges.
                    Clean();
                }
            }
            return returnList;
        }

        /// <summary>
        /// Collisions are checked first, and integration is attempted only when they can be merged.
        /// Update then runs in every case, and its result is returned.
        /// </summary>
        public TPoco ConcurrentUpdate(TPoco item, TPoco original, TPoco fromdB)
        {
            bool failed = false;
            bool impossibleToIntegrate = false;
            Type[] types = IPocoExtension.TypesToUpdate<TPoco>();
            // CheckCollisions compares the client item, the original it started from and the
            // current database copy for all types from TypesToUpdate, and sets
            // impossibleToIntegrate when changes collide.
            ConcurrentUpdateHelper.CheckCollisions(item: item,
                                       original: original,
                                       fromDB: fromdB,
                                       updateTypes: types,
                                       hasCollided: ref impossibleToIntegrate
                );

            if (impossibleToIntegrate == false)
            {
                //Do Integration if possible

                ConcurrentUpdateHelper.Integrate(item: item,
                                     original: original,
                                     fromDB: fromdB,
                                     updateTypes: types,
                                     isModified: ref failed
                    );
            }

            // Runs even when a collision blocked the merge, so the item is then validated and
            // updated as the client sent it.
            var res = Update(item);

            return res;
        }

        /// <summary>
        /// Runs the same collision check and merge as ConcurrentUpdate without updating. It returns
        /// true when the merge was attempted and false when a collision prevented it; item is
        /// changed in place only in the true case.
        /// </summary>
        public bool TryMerge(TPoco item, TPoco original, TPoco fromdB)
        {
            bool failed = false;
            bool impossibleToIntegrate = false;
            Type[] types = IPocoExtension.TypesToUpdate<TPoco>();
            ConcurrentUpdateHelper.CheckCollisions(item: item,
                                       original: original,
                                       fromDB: fromdB,
                                       updateTypes: types,
                                       hasCollided: ref impossibleToIntegrate
                );

            if (impossibleToIntegrate == false)
            {
                //Do Integration if possible

                ConcurrentUpdateHelper.Integrate(item: item,
                                     original: original,
                                     fromDB: fromdB,
                                     updateTypes: types,
                                     isModified: ref failed
                    );

                return true;
            }

            return false;
        }

        static private ValidationData GetData(TPoco item, Exception e, string optimisticConcurrencyMessage = null)
        {

            // For example, a FaultException<BusinessRuleFault> gives IsFatal false, while an
            // OptimisticConcurrencyException gives IsFatal true with the localized message if one
            // was found.
            var returnvalData = new ValidationData
            {
                ErrorMessage = optimisticConcurrencyMessage.IsNullOrEmpty() ? e.Message : optimisticConcurrencyMessage,
                EntityId = item.Id,
                EntityTypeName = typeof(TPoco).FullName,
                IsFatal = !(e is FaultException<BusinessRuleFault> ||
                            e is FaultException<ValidationFault> ||
                            e is WarningException),
            };
            return returnvalData;
        }


        /// <summary>
        /// Unlike Create and Update, no attribute validation runs here; only the rules registered
        /// for OperationType.Delete are checked.
        /// </summary>
        public virtual void Delete(TPoco item)
        {
            // make sure the specified fields are populated correctly 
            FillRequiredFields(item);

            if (coBusiness != null)
            {
                // Same ordering rules as in Create; for any other value, no before-delete hook
                // runs.
                switch (coBusiness.BeforeDeleteBehavior)
                {
                    case CoBusinessBehavior.AfterBusinessOverride:
                        coBusiness.OnBeforeDelete(item, Context);
                        OnBeforeDelete(item);
                        break;
                    case CoBusinessBehavior.BeforeBusinessOverride:
                        OnBeforeDelete(item);
                        coBusiness.OnBeforeDelete(item, Context);
                        break;

                    case CoBusinessBehavior.OverrideBusiness:
                        coBusiness.OnBeforeDelete(item, Context);
                        break;

                }
            }
            else
            {
                OnBeforeDelete(item);
            }
            var valResult = ValidateRules(OperationType.Delete, item);
            if (valResult.IsValid)
            {
                this.ReferenceStripper.Strip(item, false);
                // Get entity set name from our POCO type
                string entitySetName = IPocoExtension.GetEntitySetName<TPoco>();
                // Perform delete
                CoreDelete(entitySetName, item);
            }
            else
            {
                HandleValidationResult(valResult);
            }
        }

        protected void CoreDelete(string entitySetName, TPoco item)
        {
            // Delegates to a deleter resolved per call with the current Context.
            Deleter.CoreDelete(entitySetName, item);
        }

        protected void CoreDelete(IPoco item)
        {
            // The deleter receives the item as IPoco, with no entity set name.
            Deleter.CoreDelete(item);
        }

        [System.Obsolete("Use UpdateMany instead.")]
        public virtual void DeleteMany(IEnumerable<TPoco> items)
        {

            // Only items that implement IObjectWithChangeTracker are marked deleted. UpdateMany
            // then routes marked items to Delete, and sends the others by their existing state.
            // The list UpdateMany returns is not used.
            foreach (var ownedItem in items.OfType<IObjectWithChangeTracker>())
            {
                ownedItem.MarkAsDeleted();
            }

            var res = UpdateMany(items);
        }

        #region Validation

        public virtual BusinessValidationResult ValidateListRules(IEnumerable<TPoco> items)
        {
            var result = new BusinessValidationResult();
            // In a simple world we would have one business object with one list rule.
            foreach (IBusinessListRule<TPoco> rule in BusinessRules[OperationType.Update].OfType<IBusinessListRule<TPoco>>())
            {

                // A business in migration mode passes that mode to each migration-aware rule for
                // the duration of that rule's Validate call.
                if (this is IMigrationAware)
                {
                    if (rule is IMigrationAware)
                    {
                        (rule as IMigrationAware).IsMigrationMode = (this as IMigrationAware).IsMigrationMode;
                    }
                }
                var isValid = rule.Validate(items);
                // Reset to false after every call, whether or not this business set it, so no rule
                // stays in migration mode between validations.
                if (rule is IMigrationAware)
                {
                    (rule as IMigrationAware).IsMigrationMode = false;
                }

                if (!isValid)
                {
                    ValidationData data = new ValidationData();
                    // Property rules also report which member failed, through GetMemberName on
                    // their Property expression.
                    if (rule is IPropertyBusinessRule<TPoco>)
                    {
                        data.PropertyName = (rule as IPropertyBusinessRule<TPoco>).Property.GetMemberName();
                    }
                    data.ErrorMessage = rule.ErrorMessage;
                    // Every failing rule adds one entry; all rules run even after a failure, so
                    // the result lists every error at once.
                    result.ValidationErrors.Add(data);
                }
            }

            return result;
        }

        public virtual BusinessValidationResult ValidateRules(OperationType operation, TPoco item)
        {
            var result = new BusinessValidationResult();
            // OfType skips the list rules stored in the same bucket, so only per-item rules run
            // here.
            foreach (IBusinessRule<TPoco> rule in BusinessRules[operation].OfType<IBusinessRule<TPoco>>())
            {
                // Same migration-mode handling as ValidateListRules: copied in before Validate,
                // reset to false after it.
                if ((this is IMigrationAware) && (rule is IMigrationAware))
                {
                    (rule as IMigrationAware).IsMigrationMode = (this as IMigrationAware).IsMigrationMode;
                }
                var isValid = rule.Validate(item);
                if (rule is IMigrationAware)
                {
                    (rule as IMigrationAware).IsMigrationMode = false;
                }

                if (!isValid)
                {
                    ValidationData data = new ValidationData();
                    if (rule is IPropertyBusinessRule<TPoco>)
                    {
                        data.PropertyName = (rule as IPropertyBusinessRule<TPoco>).Property.GetMemberName();
                    }
                    data.ErrorMessage = rule.ErrorMessage;
                    // One entry per failing rule; an empty result means every rule passed.
                    result.ValidationErrors.Add(data);
                }

            }

            return result;
        }
        #endregion
        public void SaveChanges()
        {
            // Persists everything added or updated on the current Context. Create, Update and
            // Delete do not call it themselves.
            Context.SaveChanges();
        }

        public void Clean()
        {
            // UpdateBulk calls this after each item, successful or not.
            Context.Clean();
        }

        /// <summary>
        /// Validates each child item with the child business, choosing the operation from the
        /// item's own state. One result per child is appended to vr, and nothing is thrown here.
        /// </summary>
        protected void ValidateRulesOfSubPoco<T>(TrackableCollection<T> targetItems, IBusiness<T> business, ICollection<BusinessValidationResult> vr)
            where T : IPoco
        {
            /*when there is a ManyToMany (we have to generate this objects type T manually) or a HasMany (works, but could be optimized) */
            if (business is IMigrationAware)
            {
                // The child business inherits migration mode only when this business is
                // migration-aware too. It is reset to false after the loop either way.
                if (this is IMigrationAware)
                {
                    (business as IMigrationAware).IsMigrationMode = (this as IMigrationAware).IsMigrationMode;
                }
            }
            targetItems.ForEach(i => vr.Add(business.ValidateRules(GetOperationType(i), i)));
            if (business is IMigrationAware)
            {
                (business as IMigrationAware).IsMigrationMode = false;
            }

        }

        /// <summary>
        /// For example, a Deleted item maps to Delete and an Added one to Create, while Modified,
        /// Unchanged and any other state map to Update.
        /// </summary>
        OperationType GetOperationType(IPoco poco)
        {

            var result = default(OperationType);
            if (poco.State == ObjectState.Deleted)
            {
                result = OperationType.Delete;
            }
            else if (poco.State == ObjectState.Added)
            {
                result = OperationType.Create;
            }
            else
            {
                result = OperationType.Update;
            }
            return result;
        }
        #region IBusiness Members

        IPoco IBusiness.Create(IPoco item)
        {
            // A direct cast, so an item of another type throws InvalidCastException here.
            return Create((TPoco)item);
        }

        IPoco IBusiness.Update(IPoco item)
        {
            return Update((TPoco)item);
        }


        IEnumerable<IPoco> IBusiness.UpdateMany(IEnumerable<IPoco> items)
        {
            // OfType drops items that are not TPoco without error, so they are neither processed
            // nor returned; the same applies to the other collection members below.
            return UpdateMany(items.OfType<TPoco>());
        }

        IEnumerable<ValidationData> IBusiness.UpdateSimpleBulk(IEnumerable<IPoco> items)
        {
            return UpdateSimpleBulk(items.OfType<TPoco>());
        }

        IEnumerable<ValidationData> IBusiness.UpdateBulk(IEnumerable<IPoco> items,
                                                         Action<IPoco> createAction,
                                                         Action<IPoco> updateAction,
                                                         Action<IPoco> deleteAction)
        {
            // The Action<IPoco> delegates can be passed where Action<TPoco> is expected because
            // Action is contravariant and TPoco implements IPoco.
            return UpdateBulk(items.OfType<TPoco>(), createAction, updateAction, deleteAction);
        }

        void IBusiness.Delete(IPoco item)
        {
            Delete((TPoco)item);
        }

        void IBusiness.DeleteMany(IEnumerable<IPoco> items)
        {
            DeleteMany(items.OfType<TPoco>());
        }

        BusinessValidationResult IBusiness.ValidateRules(OperationType operation, IPoco item)
        {
            // Casts the item like IBusiness.Create, so a mismatched type throws before any rule
            // runs.
            return ValidateRules(operation, (TPoco)item);
        }
        #endregion
    }
}
#endregion
