// Stands in for Prism's ModulesConfigurationSection (assembly Microsoft.Practices.Prism of stubs/Prism.Modularity):
// the "modules" section of an app config, <module moduleName="..." moduleType="..." /> elements.
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Practices.Prism.Modularity
{
    public class ModulesConfigurationSection : ConfigurationSection
    {
        public List<ModuleInfo> Modules { get; } = new List<ModuleInfo>();

        protected override void DeserializeSection(XmlReader reader)
        {
            Modules.AddRange(XElement.Load(reader).Elements().Where(e => e.Name.LocalName == "module")
                .Select(e => new ModuleInfo((string)e.Attribute("moduleName"), (string)e.Attribute("moduleType"))));
        }
    }
}
