// Stands in for Unity 2's UnityServiceLocator (assembly Microsoft.Practices.Unity.Configuration of stubs/Unity.Compat):
// a CommonServiceLocator 2.0.5 service locator answering from a Unity 5.11 container.
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Unity;

namespace Microsoft.Practices.Unity
{
    public class UnityServiceLocator : ServiceLocatorImplBase
    {
        private readonly IUnityContainer container;

        public UnityServiceLocator(IUnityContainer container)
        {
            this.container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            return container.Resolve(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return container.ResolveAll(serviceType);
        }
    }
}
