/*
 * Event arguments that carry one settable NewState value to handlers of an object-state change.
 */
using System;

namespace WELMEVEX.Core.Poco
{
    public class ObjectStateChangingEventArgs : EventArgs
    {
        public ObjectStateChangingEventArgs() { }
        private ObjectState _newState;
        public ObjectState NewState
        {
            get { return _newState; }
            set { _newState = value; }
        }
    }

}
