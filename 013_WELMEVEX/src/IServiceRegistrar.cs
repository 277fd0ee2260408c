using Unity;

namespace WELMEVEX
{
    /// <summary>
    /// Contract that defines the structure of a class that registers a service.
    /// </summary>
    public interface IServiceRegistrar
    {
        /// <summary>
        /// Registers the services.
        /// </summary>
        /// <param name="container">The container.</param>
        void RegisterServices(IUnityContainer container);
    }
}
