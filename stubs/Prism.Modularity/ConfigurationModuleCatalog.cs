// Stands in for Prism's ConfigurationModuleCatalog (assembly Microsoft.Practices.Prism of stubs/Prism.Modularity):
// the modules listed in the "modules" section of the app config.
using System.Collections.Generic;
using System.Configuration;

namespace Microsoft.Practices.Prism.Modularity
{
    public class ConfigurationModuleCatalog
    {
        private readonly List<ModuleInfo> modules = new List<ModuleInfo>();

        public IEnumerable<ModuleInfo> Modules => modules;

        /// <summary>Reads the catalog from the "modules" section; without that section the catalog stays empty.</summary>
        public void Initialize()
        {
            var section = ConfigurationManager.GetSection("modules") as ModulesConfigurationSection;
            if (section != null)
            {
                modules.AddRange(section.Modules);
            }
        }
    }
}
