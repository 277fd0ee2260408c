/*
 * Makes the data service host factory build WELMEVEXDataServiceHost instances, which set each
 * configured base address port from the first configured server.
 */
using System;
using System.ServiceModel;
using System.Data.Services;

namespace WELMEVEX.Galvitix.PocoContext.Service
{
    public class WELMEVEXDataServiceHostFactory : DataServiceHostFactory
    {
        protected override ServiceHost CreateServiceHost(Type serviceType,
                                                         Uri[] baseAddresses)
        {
            return new WELMEVEXDataServiceHost(serviceType, baseAddresses);
        }
    }
}
