namespace Internal {
using System.Linq;


using System;


using System.Collections.Generic;


using System.ServiceModel;


using System.Collections.Concurrent;
using Microsoft.IdentityModel.Protocols.WSTrust;


class ChannelCache{private readonly object lockObject = new object();

        private  ConcurrentDictionary<Type, ICommunicationObject>
            _channelCache = new ConcurrentDictionary<Type, ICommunicationObject>();

        public ChannelCache()
        {
        }

        public T GetOrCreateChannel<T>(Func<ChannelFactory<T>> func, System.IdentityModel.Tokens.SecurityToken securityToken)
        {
            T channel;

            lock (lockObject)
            {
                // Keyed by the contract type (its GUID is empty under Mono for every type without a
                // GuidAttribute, so the GUID would put all contracts in one slot): one cached channel per service
                // interface, shared by every caller. The lock makes check, replace and add one
                // step, so two callers never build a channel for the same type at once.
                var exists = _channelCache.TryGetValue(typeof (T), out var channelOfT);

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
                        // A channel in any state other than Opened is dropped and replaced.
                        if (channelOfT.State == CommunicationState.Faulted)
                            channelOfT.Abort();

                        var removed = _channelCache.TryRemove(typeof(T), out var removedCommunicationObject);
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

                    var added = _channelCache.TryAdd(typeof(T), channelOfT);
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
