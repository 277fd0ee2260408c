// Stands in for Prism's ModuleInfo (assembly Microsoft.Practices.Prism of stubs/Prism.Modularity): one module of the catalog.
namespace Microsoft.Practices.Prism.Modularity
{
    public class ModuleInfo
    {
        public ModuleInfo(string name, string type)
        {
            ModuleName = name;
            ModuleType = type;
        }

        public string ModuleName { get; set; }

        /// <summary>Assembly-qualified name of the module's type.</summary>
        public string ModuleType { get; set; }
    }
}
