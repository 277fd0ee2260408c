namespace WELMEVEX.Core.Business
{
    using Unity;

    using WELMEVEX.Core.Business.Contract;
    using WELMEVEX.Core.Poco;

    /// <summary>Simple implementation of platform <c>Business</c> object inheriting from <c>BusinessBase</c>.</summary>
    /// <typeparam name="TPoco">Type of POCO inheriting from <c>IPoco</c> and <c>class</c>.</typeparam>
    public class SimpleBusiness<TPoco> : BusinessBase<TPoco> where TPoco : class, IPoco, IObjectWithChangeTracker, new()
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleBusiness{TPoco}" /> class.
        /// base lass will inject <c>ObjectContext</c> implementation based on the <c>EntityKeyResolver</c>.
        /// Allowing the workflow business logic to utilize the same <c>ObjectContext</c>.
        /// </summary>
        /// <param name="container">Unity container injected.</param>
        public SimpleBusiness(IUnityContainer container) : base(container)
        {
        }
    }
}
