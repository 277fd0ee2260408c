/*
 * Event arguments that can be cancelled and also collect errors. Each AddError overload funnels
 * into the three-argument form, which defaults the severity to Error and the time to the local
 * now.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace WELMEVEX
{
    public class AsyncOperationEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Created lazily on the first AddError, so Errors returns null until an error has been
        /// added.
        /// </summary>
        private List<ErrorInfo> _errors;

        public IEnumerable<ErrorInfo> Errors
        {
            get { return _errors; }
        }

        public void AddError(string message)
        {
            AddError(message, TraceEventType.Error, DateTime.Now);
        }

        public void AddError(string message, TraceEventType type)
        {
            AddError(message, type, DateTime.Now);
        }

        public void AddError(string message, TraceEventType type, DateTime date)
        {
            if (_errors == null)
            {
                _errors = new List<ErrorInfo>();
            }

            _errors.Add(new ErrorInfo { Message = message, Type = type, Date = date });
        }
    }
}
