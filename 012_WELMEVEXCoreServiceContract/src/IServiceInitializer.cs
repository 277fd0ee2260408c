/*
 * Lets a component set itself up against a Unity dependency-injection container.
 */
using Unity;

namespace WELMEVEX.Core.Service.Contract
{
    public interface IServiceInitializer
    {
        void Initialize(IUnityContainer container);
    }
}
