using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// Handed to the OnAfterRead hooks of one read, made from that read's parameters and disposed
    /// once the hooks have run.
    /// </summary>
    public class PostReadDispatcher<TPoco> : IDisposable where TPoco : class, IPoco
    {
        public PostReadDispatcher(QueryParameters<TPoco> queryParameters)
        {
            QueryParameters = queryParameters;
        }

        public PostReadDispatcher(QueryItemsParameters queryParameters)
        {
            QueryItemsParameters = queryParameters;
        }

        public QueryParameters<TPoco> QueryParameters { get; private set; }

        public QueryItemsParameters QueryItemsParameters { get; private set; }

        public void Dispose()
        {
            QueryParameters = null;
            QueryItemsParameters = null;
        }
    }
}
