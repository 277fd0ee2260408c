namespace WELMEVEX.Core.Business
{
	using System.Collections.Generic;
	using WELMEVEX.Core.Poco;
	using Unity;
	using WELMEVEX.Core.Validation.Rules.Contract;

	/// <summary>
	/// Represents a basic list validation rule
	/// </summary>
	/// <typeparam name="TPoco">The POCO being validated</typeparam>
	public abstract class BusinessListRuleBase<TPoco> : BusinessRuleBase, IBusinessListRule<TPoco> where TPoco : class, IPoco
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessListRuleBase&lt;TPoco&gt;"/> class.
		/// </summary>
		/// <param name="container">The unity container.</param>
		/// <param name="errorMessage">The error message.</param>
		protected BusinessListRuleBase(IUnityContainer container, string errorMessage)
			: base(container, errorMessage)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessListRuleBase&lt;TPoco&gt;"/> class.
		/// </summary>
		/// <param name="container">The unity container.</param>
		protected BusinessListRuleBase(IUnityContainer container)
			: this(container, Properties.Resources.DefaultErrorMessage)
		{
		}

		/// <summary>
		/// Performs validation on the provided data.
		/// </summary>
		/// <param name="items">The items to evaluate.</param>
		/// <returns>True if items pass validation, else false.</returns>
		public abstract bool Validate(IEnumerable<TPoco> items);
	}
}
