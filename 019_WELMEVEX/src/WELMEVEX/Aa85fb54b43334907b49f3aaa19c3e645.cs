namespace WELMEVEX{using System;using System.Runtime.Serialization;
using System.Collections.Generic;
/// <summary>
/// IsReference keeps object identity across serialization; Name is left out of the message when it
/// is null.
/// </summary>
[SerializableAttribute] [DataContractAttribute(IsReference=true)]public class Enterprise{[DataMemberAttribute(EmitDefaultValue=false,Name="Name")]
public String Name { get; set; }
} 
} 
namespace WELMEVEX{using System;using System.Runtime.Serialization;
using System.Collections.Generic;
[DataContractAttribute] public class ValidationData
    {
        private String _propertyName;
        private String _errorMessage;
        private Guid _entityId;

        private String _entityTypeName;

        [DataMemberAttribute] public String PropertyName { get{return _propertyName;} set{_propertyName = value;}}

        [DataMemberAttribute] public String ErrorMessage { get{return _errorMessage;} set{_errorMessage = value;}}

        [DataMemberAttribute] public Guid EntityId { get{return _entityId;} set{_entityId = value;}}
        [DataMemberAttribute] public String EntityTypeName { get{return _entityTypeName;} set{_entityTypeName = value;}}
    } 
} 
namespace WELMEVEX.Core.Common.Faults{using System;using System.ServiceModel;using System.Runtime.Serialization;[DataContractAttribute] public class OptimisticConcurrencyFault:StandardFault {
        public OptimisticConcurrencyFault()
           : this(547, String.Empty, null, String.Empty, false)
        {
        }

        public OptimisticConcurrencyFault(int errorCode, string message, Exception inner, string source, bool silentConcurrency)
            : base(errorCode, message)
        {
            this.Source = source;
            this.SilentConcurrency = silentConcurrency;
            this.InnerException = inner;
        }

    private Boolean _silentConcurrency;
private String _source;
                
        [DataMemberAttribute]
        public Boolean SilentConcurrency
        {
            get { return _silentConcurrency; }
            set { _silentConcurrency = value; }
        }
            
              [DataMemberAttribute]
        public String Source
        {
            get { return _source; }
            set { _source = value; }
        }
            
           

} } 
namespace WELMEVEX.Core.Common.Faults{using System;using System.Runtime.Serialization;[DataContractAttribute] public class ServiceFault:StandardFault{
private Exception _exception;
                
        public ServiceFault()
        {
        }

        public ServiceFault(int id)
            : this()
        {
            this.Id = id;
        }

        public ServiceFault(int id, string message)
            : this(id)
        {
            this.Message = message;
        }

        /// <summary>
        /// ex must not be null; its message becomes the fault message.
        /// </summary>
        public ServiceFault(int id, Exception ex)
            : this(id)
        {
            this.Message = ex.Message;
            this.Exception = ex;
        }

        /// <summary>
        /// Not a data member, so the exception is never serialized into the fault.
        /// </summary>
        public Exception Exception
        {
            get { return _exception; }
            set { _exception = value; }
        }      
    } 
} 
namespace WELMEVEX.Core.Common.Faults{using System.Linq;using System.ServiceModel;using System.Runtime.Serialization;[DataContractAttribute] public class ValidationFault:BusinessRuleFault {
        public ValidationFault()
        {
        }

        public bool IsValid
        {
            // validationData must be set before this is read, or Count throws.
            get { return validationData.Count() > 0; }
        }
    } 
} 
namespace Internal {
using System.Linq;


using System;


using System.Collections.Generic;


using System.ServiceModel;


using System.Collections.Concurrent;
using Microsoft.IdentityModel.Protocols.WSTrust;


class ChannelCache{private readonly object lockObject = new object();

        private  ConcurrentDictionary<Guid, ICommunicationObject>
            _channelCache = new ConcurrentDictionary<Guid, ICommunicationObject>();

        public ChannelCache()
        {
        }

        public T GetOrCreateChannel<T>(Func<ChannelFactory<T>> func, System.IdentityModel.Tokens.SecurityToken securityToken)
        {
            T channel;

            lock (lockObject)
            {
                // Keyed by the contract type's GUID, so there is one cached channel per service
                // interface, shared by every caller. The lock makes check, replace and add one
                // step, so two callers never build a channel for the same type at once.
                var exists = _channelCache.TryGetValue(typeof (T).GUID, out var channelOfT);

                channel = (T) channelOfT;

                // An opened channel is returned as it is, so the token passed in is only used when
                // a new channel is built.
                if (channelOfT != null && channelOfT.State == CommunicationState.Opened)
                {
                    return channel;
                }
                else
                {
                    if (channelOfT != null)
                    {
                        // A channel in any state other than Opened is dropped and replaced; a
                        // faulted one is left as it is rather than aborted.
                        if (channelOfT.State != CommunicationState.Faulted)
                            channelOfT.Abort();

                        var removed = _channelCache.TryRemove(typeof(T).GUID, out var removedCommunicationObject);
                    }
                    
                    var cf = func();

                    // The factory is set up for issued tokens before any channel is created from
                    // it.
                    Microsoft.IdentityModel.Protocols.WSTrust.ChannelFactoryOperations.ConfigureChannelFactory(cf);

                    // Turns off interactive credential prompts, so channel creation never waits on
                    // a user.
                    cf.Credentials.SupportInteractive = false;

                    channel = Microsoft.IdentityModel.Protocols.WSTrust.ChannelFactoryOperations.CreateChannelWithIssuedToken(cf, securityToken);
                    channelOfT = channel as ICommunicationObject;
                
                    // Opened before caching, so the cache only gains opened channels; if Open
                    // throws, nothing is added and the exception reaches the caller.
                    channelOfT.Open();

                    var added = _channelCache.TryAdd(typeof(T).GUID, channelOfT);
                }
            }

            return channel;
        }

        public void CloseAll()
        {
            lock (lockObject)
            {
                foreach (var channel in _channelCache.Values)
                {
                    var state = channel.State;

			// States after Opened are Closing, Closed and Faulted. Close on a faulted channel
			// throws, so it is aborted instead; Closing and Closed are left alone.
			if(state > CommunicationState.Opened)
			{
			    if (state == CommunicationState.Faulted)
				channel.Abort();
			}
			else       
		            channel.Close();
                }

                // Emptied after the loop, so the next request for any type builds a fresh channel.
                _channelCache.Clear();
            }
        }
    }
}
