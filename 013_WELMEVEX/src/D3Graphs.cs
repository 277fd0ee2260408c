/*
 * Delegates for handling async-operation and cancel-async events.
 */
namespace WELMEVEX
{
 public delegate void AsyncOperationEventHandler(object sender, AsyncOperationEventArgs e);
 public delegate void CancelAsyncEventHandler(object sender, CancelAsyncEventArgs e);
}
