/*
 * Exercises the business-rule layer through one shared container, which is configured once with
 * the facade, a fixed signed-in user and the business objects for Customer and SalesRep. Customer
 * rules are attached per operation type in the CustomerBusiness constructor. The SalesRep delete
 * rule and delete hook come from the co-business class registered on CoBusiness<SalesRep>. Facts
 * that need a stored row first put it in the result cache of the current transaction, under the
 * key of the same Id query, inside a TransactionScope. The static Calls and Behavior fields
 * outlive each fact, so the delete fact resets them on every pass.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using Microsoft.IdentityModel.Claims;
using Unity;
using WELMEVEX;
using WELMEVEX.Core.Business;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.QuaneNex.Provider.Security;
using WELMEVEX.Core.Validation.Rules;
using WELMEVEX.Core.Validation.Rules.Types;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Security;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The facts build their business objects from the static Container, so Configure runs once,
    /// when the class is first used.
    /// </summary>
    public class BusinessRulesTests
    {
        // What the host's unity configuration maps: the facade the business objects require, the signed-in
        // user, and the business objects of the two POCOs used here.
        private static readonly IUnityContainer Container = Configure();

        /// <summary>
        /// Adds registrations to the process-wide ContainerFactory.Container rather than to a new
        /// container and returns that same instance, so code that resolves through ContainerFactory
        /// sees them too.
        /// </summary>
        private static IUnityContainer Configure()
        {
            IUnityContainer container = ContainerFactory.Container;
            // The facade type is looked up by its full name in the assembly of IFacadeAssembly;
            // throwOnError is true, so a missing type fails during type initialisation, not at the
            // first resolve.
            container.RegisterType(typeof(IFacadeAssembly), typeof(IFacadeAssembly).Assembly.GetType("WELMEVEX.FacadeAssembly", true));
            container.RegisterType<WELMEVEX.Security.IUserContext, SignedInUser>();
            container.RegisterType<IQueryBusiness<Customer>, SimpleQueryBusiness<Customer>>();
            container.RegisterType<IBusiness<SalesRep>, SalesRepBusiness>();
            // This registration is static on CoBusiness<SalesRep>, not on the container.
            CoBusiness<SalesRep>.RegisterConcreteClass<SalesRepCoBusiness>();
            return container;
        }

        /// <summary>
        /// Each read of Principal builds a new principal with one Name claim, "clerk", and
        /// authentication type "test".
        /// </summary>
        public class SignedInUser : WELMEVEX.Security.UserContext
        {
            public override IClaimsPrincipal Principal =>
                new ClaimsPrincipal(new ClaimsIdentityCollection { new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, "clerk") }, "test") });
        }

        /// <summary>
        /// Bound to Number through the expression, so its failure carries PropertyName "Number",
        /// which the update fact checks.
        /// </summary>
        public class NumberGiven : PropertyBusinessRuleBase<Customer>
        {
            public NumberGiven(IUnityContainer container) : base(container, "A customer needs a number.", c => c.Number) { }

            /// <summary>
            /// A value of only blanks fails, since " " trims to "".
            /// </summary>
            public override bool Validate(Customer data) => GetPropertyValueAsString(data).Trim() != "";
        }

        public class CustomerBusiness : SimpleBusiness<Customer>
        {
            public CustomerBusiness(IUnityContainer container) : base(container)
            {
                // Uses the static Container, not the constructor argument. In these facts they are
                // the same instance. The rule runs for Create and Update but not Delete.
                AddRule(new NumberGiven(Container), OperationType.Create | OperationType.Update);
                // Update only: the new InterestRate must be at least the stored one. Stored 5 and
                // new 6 passes; new 4 fails.
                AddRule(new ValidateCompareUpdate<Customer>(Container, c => c.InterestRate, ValidationOperator.GreaterOrEqual,
                    ValidationDataType.Decimal, "The interest rate can't go down."), OperationType.Update);
            }
        }

        /// <summary>
        /// Not bound to a property, so its failure carries no property name.
        /// </summary>
        public class ActiveRepKept : BusinessRuleBase<SalesRep>
        {
            public ActiveRepKept(IUnityContainer container) : base(container, "An active sales rep can't be deleted.") { }

            /// <summary>
            /// A rep is valid for deletion only when IsActive is false.
            /// </summary>
            public override bool Validate(SalesRep data) => !data.IsActive;
        }

        public class SalesRepBusiness : SimpleBusiness<SalesRep>
        {
            /// <summary>
            /// Both the business hook and the co-business hook append here, so the list records the
            /// order in which they ran.
            /// </summary>
            public static readonly List<string> Calls = new List<string>();

            public SalesRepBusiness(IUnityContainer container) : base(container) { }

            protected override void OnBeforeDelete(SalesRep item) => Calls.Add("business");
        }

        public class SalesRepCoBusiness : ICoBusiness<SalesRep>
        {
            /// <summary>
            /// Read in the constructor, so it must be set before CRUDHelper creates the co-business
            /// instance.
            /// </summary>
            public static CoBusinessBehavior Behavior;
            private readonly BusinessRules<SalesRep> rules;

            public SalesRepCoBusiness(IUnityContainer container, BusinessRules<SalesRep> businessRules)
            {
                rules = businessRules;
                // Only the delete behaviour is taken from Behavior; the other five keep their
                // default value.
                BeforeDeleteBehavior = Behavior;
            }

            /// <summary>
            /// Adds the delete rule to the rules object that was passed to the constructor.
            /// ContainerFactory.Container is the instance that Configure filled.
            /// </summary>
            public void SetRules() => rules.AddRule(new ActiveRepKept(ContainerFactory.Container), OperationType.Delete);

            public CoBusinessBehavior BeforeCreateBehavior { get; set; }
            public CoBusinessBehavior BeforeUpdateBehavior { get; set; }
            public CoBusinessBehavior BeforeDeleteBehavior { get; set; }
            public CoBusinessBehavior AfterCreateBehavior { get; set; }
            public CoBusinessBehavior AfterUpdateBehavior { get; set; }
            public CoBusinessBehavior AfterDeleteBehavior { get; set; }
            public void OnBeforeCreate(SalesRep item, IObjectContext Context) { }
            public void OnBeforeUpdate(SalesRep item, IObjectContext Context) { }
            public void OnBeforeDelete(SalesRep item, IObjectContext Context) => SalesRepBusiness.Calls.Add("co-business");
            public void OnAfterCreate(SalesRep item, IObjectContext Context) { }
            public void OnAfterUpdate(SalesRep item, IObjectContext Context) { }
            public void OnAfterDelete(SalesRep item, IObjectContext Context) { }
        }

        [Fact]
        public void TheRulesOfAnOperationPassOrListEachFailingRule()
        {
            CustomerBusiness business = new CustomerBusiness(Container);
            Customer customer = new Customer { Number = "C-1", InterestRate = 6m };
            Customer stored = new Customer { Id = customer.Id, Number = "C-1", InterestRate = 5m };
            // A new Customer starts as Added; marking it Modified makes the Update rules compare
            // it with the stored row.
            customer.MarkAsModified();

            using (new TransactionScope())
            {
                // The stored row as an earlier read of this transaction left it in the transaction's result cache.
                QueryParameters<Customer> read = new QueryParameters<Customer>();
                read.AddWhere(data => data.Id == stored.Id);
                // The cache is keyed first by the transaction's local identifier, then by the key
                // of a query on stored.Id. stored shares customer's Id and holds rate 5.
                WELMEVEX.Core.Business.PocoExtensions.resultCaches[Transaction.Current.TransactionInformation.LocalIdentifier] =
                    new Dictionary<string, object> { { read.ToKey(), new List<Customer> { stored } } };

                // Number "C-1" is not blank and 6 >= 5, so both Update rules pass.
                Assert.True(business.ValidateRules(OperationType.Update, customer).IsValid);

                customer.Number = " ";
                customer.InterestRate = 4m;
                BusinessValidationResult update = business.ValidateRules(OperationType.Update, customer);
                BusinessValidationResult create = business.ValidateRules(OperationType.Create, customer);

                // Errors follow the order in which the rules were added: NumberGiven first, then
                // the compare rule with no property name.
                Assert.Equal(new[] { "Number", null }, update.ValidationErrors.Select(e => e.PropertyName));
                // ErrorMessage joins the failing messages with Environment.NewLine.
                Assert.Equal("A customer needs a number." + Environment.NewLine + "The interest rate can't go down.", update.ErrorMessage);
                // Create runs only NumberGiven, so the rate drop is not reported.
                Assert.Equal("A customer needs a number.", create.ValidationErrors.Single().ErrorMessage);
                // Customer has no Delete rules, so the same invalid customer passes.
                Assert.True(business.ValidateRules(OperationType.Delete, customer).IsValid);
            }
        }

        [Fact]
        public void ADeleteRunsTheCoBusinessHookByItsBehaviourThenRefusesOnAFailingRule()
        {
            SalesRep rep = new SalesRep { Number = "R-1", IsActive = true };
            // AfterBusinessOverride runs the co-business hook before the business one,
            // BeforeBusinessOverride runs it after, and OverrideBusiness runs it alone.
            var expected = new Dictionary<CoBusinessBehavior, string[]>
            {
                { CoBusinessBehavior.AfterBusinessOverride, new[] { "co-business", "business" } },
                { CoBusinessBehavior.BeforeBusinessOverride, new[] { "business", "co-business" } },
                { CoBusinessBehavior.OverrideBusiness, new[] { "co-business" } },
            };

            foreach (var behavior in expected)
            {
                SalesRepCoBusiness.Behavior = behavior.Key;
                SalesRepBusiness.Calls.Clear();

                // The rep is active, so ActiveRepKept fails under every behaviour. The hooks have
                // already run by the time Delete throws.
                var fault = Assert.Throws<FaultException<BusinessRuleFault>>(() => CRUDHelper<SalesRep>.Delete(Container, rep));

                Assert.Equal(behavior.Value, SalesRepBusiness.Calls);
                Assert.Equal("An active sales rep can't be deleted.", fault.Detail.Message);
                // The single validation entry repeats the rule message given as the fault message.
                Assert.Equal("An active sales rep can't be deleted.", fault.Detail.validationData.Single().ErrorMessage);
            }
        }

        [Fact]
        public void AWriteIsRefusedWithoutEntityRightsOrWhenTheStoredRowIsGone()
        {
            Customer added = new Customer { Number = "C-1" };
            Customer gone = new Customer { Number = "C-2" };
            gone.MarkAsModified();

            // The fault names the type in its message and is expected before anything reaches a
            // store; the Updater is even given null.
            var rights = Assert.Throws<FaultException<BusinessRuleFault>>(() => new Updater<Customer>(null).CoreUpdate("Customers", added));

            Assert.Equal("CUD operations not allowed for the type Customer", rights.Detail.Message);
            using (new TransactionScope())
            {
                // Earlier reads of this transaction found no stored row for either.
                var cache = new Dictionary<string, object>();
                foreach (Customer customer in new[] { added, gone })
                {
                    QueryParameters<Customer> read = new QueryParameters<Customer>();
                    read.AddWhere(data => data.Id == customer.Id);
                    // An empty cached list stands for a read that found no stored row with that
                    // Id.
                    cache[read.ToKey()] = new List<Customer>();
                }
                WELMEVEX.Core.Business.PocoExtensions.resultCaches[Transaction.Current.TransactionInformation.LocalIdentifier] = cache;
                CustomerBusiness business = new CustomerBusiness(Container);

                // added is still in the Added state, so no stored row is needed and no fault is
                // expected.
                business.CheckIfDeleted(added);
                // gone is Modified but has no stored row, so the check raises an optimistic
                // concurrency fault with Source "Customer" and SilentConcurrency set.
                var deleted = Assert.Throws<FaultException<OptimisticConcurrencyFault>>(() => business.CheckIfDeleted(gone));

                Assert.Equal("Customer", deleted.Detail.Source);
                Assert.True(deleted.Detail.SilentConcurrency);
            }
        }

        /// <summary>
        /// Records the text and parameters of the last ExecuteStoreCommand and reports one row
        /// affected. The other query members throw, so any read attempt fails the fact.
        /// </summary>
        public class StoreCommands : IObjectContext
        {
            public string Command;
            public object[] Parameters;
            public int ExecuteStoreCommand(string commandText, params object[] parameters) { Command = commandText; Parameters = parameters; return 1; }
            public ObjectResult<T> ExecuteStoreQuery<T>(string commandText, params object[] parameters) => throw new NotSupportedException();
            public IQueryable<T> CreateQuery<T>() => throw new NotSupportedException();
            public IQueryable<T> CreateQuery<T>(string queryString, params ObjectParameter[] parameters) => throw new NotSupportedException();
            public IQueryable<T> CreateQuery<T>(CoreMergeOption option) => throw new NotSupportedException();
            public void SaveChanges() { }
            public void Clean() { }
            public void DeleteObject(object entity) { }
            public void AddObject(string entitySetName, object entity) { }
            public void LoadProperty(object entity, string navigationProperty) { }
            public void LoadProperty(object entity, string navigationProperty, MergeOption mergeOption) { }
            public void Dispose() { }
        }

        [Fact]
        public void AStoreUpdateBindsTheStampTheValueAndTheConditionEachUnderItsOwnName()
        {
            StoreCommands store = new StoreCommands();

            // Asks for ChequeNumber plus 1 where DepositNumber is 7. The true flag shows up as NOT
            // in the expected command.
            new DbValueHelper { Context = store }.SetDBValue<Account>(a => a.ChequeNumber, SqlOp.Plus, 1, new BaseWhereClause<Account>(a => a.DepositNumber, 7, true), false);

            // The timestamp assignment comes first, then the value as @p__linq__0, then the
            // condition as @p__where__0.
            Assert.Equal("update Account set TimeStamp = @p__linq__TimeStamp, ChequeNumber = ChequeNumber+@p__linq__0 where NOT DepositNumber = @p__where__0", store.Command);
            Assert.Equal(new[] { "@p__linq__TimeStamp", "@p__linq__0", "@p__where__0" }, store.Parameters.Cast<SqlParameter>().Select(p => p.ParameterName));
        }

        [Fact]
        public void WithoutLicensedFeaturesTheRightsAreRefused()
        {
            // With no features list loaded, both rights lookups are expected to throw
            // FaultException.
            Assert.Throws<FaultException>(() => SecurityRight.GetSecurityMasterRights(true, 0));
            Assert.Throws<FaultException>(() => SecurityRight.Provider.GetSecurityRights(true, new UserRole(), null, true, null, null));
            Assert.Null(FeaturesManager.FeaturesList);
            Assert.False(FeaturesManager.IsSubscriptionMode);
        }

        [Fact]
        public void AnAuditRightsLoadThatFailsIsReportedRatherThanGivenAsNoRecords()
        {
            // Any exception passes, as long as the failed load surfaces instead of returning an
            // empty result.
            Assert.ThrowsAny<Exception>(() => SecurityRight.GetSecurityAuditRights(0, DateTime.Today, DateTime.Today, "E"));
        }
    }
}
