// Stands in for Unity 2's configuration extension methods LoadConfiguration (assembly
// Microsoft.Practices.Unity.Configuration of stubs/Unity.Compat).
using System.Configuration;
using Unity;

namespace Microsoft.Practices.Unity.Configuration
{
    public static class UnityContainerExtensions
    {
        /// <summary>Registers the unnamed container of the app config's "unity" section; no section, nothing registered.</summary>
        public static IUnityContainer LoadConfiguration(this IUnityContainer container)
        {
            var section = ConfigurationManager.GetSection(UnityConfigurationSection.SectionName) as UnityConfigurationSection;
            return section == null ? container : container.LoadConfiguration(section);
        }

        /// <summary>Registers the unnamed container of the given section.</summary>
        public static IUnityContainer LoadConfiguration(this IUnityContainer container, UnityConfigurationSection section)
        {
            section.Configure(container, string.Empty);
            return container;
        }
    }
}
