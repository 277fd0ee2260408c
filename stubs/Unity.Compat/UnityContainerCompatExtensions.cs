// Stands in for the Unity 2 IUnityContainer members Teardown and RemoveAllExtensions that Unity 5.11 dropped
// (assembly Microsoft.Practices.Unity.Configuration of stubs/Unity.Compat).
using System.Collections.Generic;
using System.Reflection;
using Unity;
using Unity.Extension;

namespace Microsoft.Practices.Unity
{
    public static class UnityContainerCompatExtensions
    {
        /// <summary>
        /// Unity 2 ran the object through the teardown stages of the build pipeline; Unity 5.11 has no teardown
        /// stages, so nothing is done to the object and the container is returned for chaining.
        /// </summary>
        public static IUnityContainer Teardown(this IUnityContainer container, object o)
        {
            return container;
        }

        /// <summary>
        /// Removes every extension added to the container: each is told through Remove() and dropped from the
        /// container's list (Unity 5.11 keeps that list private and offers no public way to empty it).
        /// </summary>
        public static IUnityContainer RemoveAllExtensions(this IUnityContainer container)
        {
            var field = typeof(UnityContainer).GetField("_extensions", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field?.GetValue(container) is List<IUnityContainerExtensionConfigurator> extensions)
            {
                foreach (var extension in extensions)
                {
                    (extension as UnityContainerExtension)?.Remove();
                }
                extensions.Clear();
            }
            return container;
        }
    }
}
