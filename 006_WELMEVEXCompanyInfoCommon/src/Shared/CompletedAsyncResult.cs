/*
 * Wraps a value that is already available as an IAsyncResult, so code expecting an asynchronous
 * result can get one without any asynchronous work. The constructor marks it completed and
 * completed synchronously. Nothing in the class assigns AsyncWaitHandle, so it stays null.
 */
using System;
using System.Threading;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public class CompletedAsyncResult<T> : IAsyncResult
    {
        #region Members

        T _Data;
        bool _IsCompleted;
        /// <summary>
        /// Because no code here sets the handle, callers can only check IsCompleted, not wait on
        /// it.
        /// </summary>
        WaitHandle _AsyncWaitHandle;
        bool _CompletedSynchronously;

        #endregion

        #region Constructors

        public CompletedAsyncResult(T data)
        {
            this.IsCompleted = true;
            this.CompletedSynchronously = true;
            this.Data = data;
        }

        #endregion

        #region Properties

        public T Data
        {
            get { return _Data; }
            private set { _Data = value; }
        }

        public bool IsCompleted
        {
            get { return _IsCompleted; }
            private set { _IsCompleted = value; }
        }

        public WaitHandle AsyncWaitHandle
        {
            get { return _AsyncWaitHandle; }
            private set { _AsyncWaitHandle = value; }
        }

        public object AsyncState
        {
            // Reading AsyncState throws, so callers must not use it with this type.
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public bool CompletedSynchronously
        {
            get { return _CompletedSynchronously; }
            private set { _CompletedSynchronously = value; }
        }

        #endregion

        #region Methods

        #endregion
    }

}
