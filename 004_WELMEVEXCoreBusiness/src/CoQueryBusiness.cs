using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules.Contract;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;
using Unity;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Default query business for an entity type; subclasses override OnAfterRead and register
    /// themselves through RegisterConcreteClass.
    /// </summary>
    public class CoQueryBusiness<TPoco> : ICoQueryBusiness<TPoco> where TPoco : class, IPoco
    {
        /// <summary>
        ///     InternalAppContainer to use in CoBusiness
        /// </summary>
        protected IUnityContainer Container { get; private set; }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="container">Container.</param>
        public CoQueryBusiness(IUnityContainer container)
        {
            Container = container;
        }

        /// <summary>
        /// Shared across every instance of this closed generic type, so it only records
        /// registrations made for this TPoco.
        /// </summary>
        private static HashSet<Type> _registeredList = new HashSet<Type>();

        /// <summary>
        ///     Mapping between interfaces and classes - for all CoQueryBusiness managers.
        /// </summary>
        public static void RegisterConcreteClass<ConcreteClass>() where ConcreteClass : ICoQueryBusiness<TPoco>
        {
            // Registers against the global container, not the instance Container, so later
            // resolutions of ICoQueryBusiness<TPoco> anywhere return ConcreteClass.
            ContainerFactory.Container.RegisterType<ICoQueryBusiness<TPoco>, ConcreteClass>();
            _registeredList.Add(typeof(ICoQueryBusiness<TPoco>));
        }

        /// <summary>
        /// True only after RegisterConcreteClass has been called for this TPoco; direct container
        /// registrations are not seen here.
        /// </summary>
        public static bool IsRegistered()
        {
            return _registeredList.Contains(typeof(ICoQueryBusiness<TPoco>));
        }

        /// <summary>
        ///     Called after an item nav properies are loaded - wont be subject to security.
        /// </summary>
        public virtual void OnAfterRead(PostReadDispatcher<TPoco> dispatcher, IEnumerable<TPoco> items)
        {
        }
    }
}
