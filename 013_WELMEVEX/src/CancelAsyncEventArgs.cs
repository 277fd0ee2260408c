/*
 * Cancellable event arguments that carry an AsyncOperationEventHandler, set once at construction
 * and exposed read-only through Callback.
 */
using System.ComponentModel;

namespace WELMEVEX
{
    public class CancelAsyncEventArgs : CancelEventArgs
    {
        private readonly AsyncOperationEventHandler callback;

        public CancelAsyncEventArgs(AsyncOperationEventHandler callback)
            : base()
        {
            this.callback = callback;
        }

        public AsyncOperationEventHandler Callback
        {
            get { return callback; }
        }
    }
}
