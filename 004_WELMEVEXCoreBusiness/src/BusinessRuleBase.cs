namespace WELMEVEX.Core.Business
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using WELMEVEX.Core.Business.Contract;
	using WELMEVEX.Core.Common.Faults;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation.Rules.Contract;
	using WELMEVEX.Core.Validation.Rules;
	using Unity;

	/// <summary>
	/// Represents a basic business rule.
	/// </summary>
	/// <typeparam name="TPoco">The POCO being validated.</typeparam>
	public abstract class BusinessRuleBase<TPoco> : BusinessRuleBase, IBusinessRule<TPoco>
		where TPoco : class, IPoco
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessRuleBase&lt;TPoco&gt;"/> class.
		/// </summary>
		/// <param name="container">The unity container.</param>
		/// <param name="errorMessage">The error message.</param>
		protected BusinessRuleBase(IUnityContainer container, string errorMessage)
			: base(container, errorMessage)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessRuleBase&lt;TPoco&gt;"/> class.
		/// </summary>
		/// <param name="container">The unity container.</param>
		protected BusinessRuleBase(IUnityContainer container)
			: this(container, Properties.Resources.DefaultErrorMessage)
		{
		}

		/// <summary>
		/// Performs validation on the provided data.
		/// </summary>
		/// <param name="modifiedData">The item to evaluate.</param>
		/// <returns>True if the item passes validation, else false.</returns>
		public abstract bool Validate(TPoco modifiedData);

		/// <summary>
		/// Gets the original POCO from the repository.
		/// </summary>
		/// <param name="modifiedPoco">The modified POCO that contains the ID of the original one.</param>
		/// <returns>Returns the original POCO.</returns>
		protected TPoco GetOriginalPoco(TPoco modifiedPoco)
		{
			// Looks the stored copy up by the modified item's Id through the cached read;
			// SingleOrDefault throws if more than one cached item has that Id.
			var qp = new QueryParameters<TPoco>();
			qp.AddWhere(data => data.Id == modifiedPoco.Id);

			var originalItem = CRUDHelper<TPoco>.FindInCache(this.Container, qp);

			// A missing original is expected only for items in the Added state, which get null
			// back; for any other state it means the record is gone.
			if (originalItem == null)
			{
				if (modifiedPoco.State != WELMEVEX.Core.Poco.ObjectState.Added)
				{
					// Raised as a silent concurrency fault.
					ThrowConcurrencyDeleteFault(true);
				}
			}

			return originalItem;
		}

		/// <summary>
		/// Throws the <see cref="FaultException{OptimisticConcurrencyFault}" /> with a specific message resolved by the POCO resource manager
		/// </summary>
		/// <param name="silentConcurrency">The flag indicating if the concurrency exception is silent or not.</param>
		/// <exception cref="FaultException{TDetail}">OptimisticConcurrencyFault</exception>
		public static void ThrowConcurrencyDeleteFault(bool silentConcurrency)
		{
			// Each POCO type's resources must define ConcurrencyDeleteMessage, as the message is
			// looked up by that key.
			var resourceManager = ResourceManagerHelper.GetResourceManager(typeof(TPoco));
			var message = resourceManager.GetString("ConcurrencyDeleteMessage");

			// The same message is used both in the fault detail and as the fault reason; the
			// detail also carries the POCO type name and the silent flag.
			throw new FaultException<OptimisticConcurrencyFault>(new OptimisticConcurrencyFault(500, message, null, typeof(TPoco).Name, silentConcurrency), message);
		}
	}

	/// <summary>
	/// Represents a basic business rule
	/// </summary>
	public abstract class BusinessRuleBase : IBusinessRule
	{
		private string errorMessage;

		private IUnityContainer container;

		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessRuleBase"/> class.
		/// </summary>
		/// <param name="container">The unity container.</param>
		/// <param name="errorMessage">The error message.</param>
		protected BusinessRuleBase(IUnityContainer container, string errorMessage)
		{
			this.errorMessage = errorMessage;
			this.container = container;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessRuleBase"/> class.
		/// </summary>
		/// <param name="container">The unity container.</param>
		protected BusinessRuleBase(IUnityContainer container)
			: this(container, Properties.Resources.DefaultErrorMessage)
		{
		}

		/// <summary>
		/// Gets or sets the error message.
		/// </summary>
		/// <value>The error mesaage.</value>
		public string ErrorMessage
		{
			get
			{
				return this.errorMessage;
			}

			set
			{
				this.errorMessage = value;
			}
		}

		/// <summary>
		/// Gets or sets the Unity container.
		/// </summary>
		protected IUnityContainer Container
		{
			get
			{
				return this.container;
			}

			private set
			{
				this.container = value;
			}
		}

		/// <summary>
		/// Gets the logger.
		/// </summary>
		protected ICoreLogger Logger
		{
			get
			{
				// Resolved from the container on every access rather than kept in a field.
				return this.container.Resolve<ICoreLogger>();
			}
		}

		/// <summary>
		/// Gets the business rules.
		/// </summary>
		/// <typeparam name="TPoco1">The item type.</typeparam>
		/// <param name="items">The items being processed.</param>
		/// <param name="operation">The operation type.</param>
		/// <returns>The business rules.</returns>
		internal static IEnumerable<IBusinessRule<TPoco1>> InternalGetBusinessRules<TPoco1>(IEnumerable<TPoco1> items, WELMEVEX.Core.Validation.Rules.OperationType operation)
		{
			// The IBusiness resolved from the global factory must also implement
			// IBusinessRuleProvider; otherwise the 'as' cast gives null and the call throws.
			return (ContainerFactory.Resolve<IBusiness<TPoco1>>() as IBusinessRuleProvider<TPoco1>).GetBusinessRules(operation);
		}
	}
}
