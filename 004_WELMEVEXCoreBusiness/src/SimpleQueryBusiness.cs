using Unity;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// A Business object is the heart of the framework.
    /// 
    /// Use the <c>IUnityContainer</c> to inject behavior into the life of a <c>Business</c>.
    /// 
    /// The base <c>QueryBusinessBase</c> has no suport for CUD operations. Any attempt to call insert, update or delete on <c>ObjectContext</c> will result in failure.
    /// </summary>
    /// <typeparam name="TPoco">Type of Poco.</typeparam>
    public class SimpleQueryBusiness<TPoco> : QueryBusinessBase<TPoco> where TPoco : class, IPoco, new()
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleQueryBusiness{TPoco}" /> class.
        /// </summary>
        /// <param name="container">Unity container injected.</param>
        public SimpleQueryBusiness(IUnityContainer container) : base(container) { }
    }
}
