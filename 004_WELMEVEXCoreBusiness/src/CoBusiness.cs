using System;
using System.Collections.Generic;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.Poco;
using Unity;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Registry of the co-business of an entity type, beside CoQueryBusiness: a co-business class
    /// registers itself through RegisterConcreteClass, and BusinessBase resolves it when
    /// IsRegistered says so.
    /// </summary>
    public class CoBusiness<TPoco> where TPoco : class, IPoco
    {
        /// <summary>
        /// Shared by the closed generic type, so it only records registrations made for this TPoco.
        /// </summary>
        private static HashSet<Type> _registeredList = new HashSet<Type>();

        /// <summary>
        ///     Mapping between interfaces and classes - for all CoBusiness managers.
        /// </summary>
        public static void RegisterConcreteClass<ConcreteClass>() where ConcreteClass : ICoBusiness<TPoco>
        {
            ContainerFactory.Container.RegisterType<ICoBusiness<TPoco>, ConcreteClass>();
            _registeredList.Add(typeof(ICoBusiness<TPoco>));
        }

        /// <summary>
        /// True only after RegisterConcreteClass has been called for this TPoco.
        /// </summary>
        public static bool IsRegistered()
        {
            return _registeredList.Contains(typeof(ICoBusiness<TPoco>));
        }
    }
}
