// Stands in for Unity 2's UnityConfigurationSection (assembly Microsoft.Practices.Unity.Configuration of
// stubs/Unity.Compat): the "unity" section of an app config, read for what the code uses: aliases, namespaces and
// assemblies to find types by short name, and per container its registrations (type, mapTo, name, lifetime).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Unity;
using Unity.Lifetime;

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "unity";

        private readonly Dictionary<string, string> aliases = new Dictionary<string, string>();
        private readonly List<string> namespaces = new List<string>();
        private readonly List<string> assemblies = new List<string>();

        public List<ContainerElement> Containers { get; } = new List<ContainerElement>();

        protected override void DeserializeSection(XmlReader reader)
        {
            var section = XElement.Load(reader);
            // Unity 2's section also reads injection members inside register (constructor,
            // property, method), as well as instance and extension elements of a container. This
            // stub reads only alias, namespace and assembly elements, and per container only each
            // register's type, mapTo and name and its lifetime's type, so any other element or
            // attribute passes without effect.
            foreach (var element in section.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case "alias":
                        aliases[(string)element.Attribute("alias")] = (string)element.Attribute("type");
                        break;
                    case "namespace":
                        namespaces.Add((string)element.Attribute("name"));
                        break;
                    case "assembly":
                        assemblies.Add((string)element.Attribute("name"));
                        break;
                    case "container":
                        Containers.Add(new ContainerElement
                        {
                            Name = (string)element.Attribute("name") ?? string.Empty,
                            Registrations = element.Elements().Where(e => e.Name.LocalName == "register").Select(e => new RegisterElement
                            {
                                TypeName = (string)e.Attribute("type"),
                                MapToName = (string)e.Attribute("mapTo"),
                                Name = (string)e.Attribute("name"),
                                LifetimeTypeName = (string)e.Elements().FirstOrDefault(l => l.Name.LocalName == "lifetime")?.Attribute("type"),
                            }).ToList(),
                        });
                        break;
                }
            }
        }

        /// <summary>Registers in the container what the named container element of this section holds.</summary>
        public void Configure(IUnityContainer container, string containerName)
        {
            var element = Containers.FirstOrDefault(c => c.Name == (containerName ?? string.Empty));
            if (element == null)
            {
                throw new ArgumentException("The unity configuration section has no container named '" + containerName + "'.", nameof(containerName));
            }
            foreach (var register in element.Registrations)
            {
                var from = ResolveType(register.TypeName);
                var to = register.MapToName == null ? from : ResolveType(register.MapToName);
                container.RegisterType(from, to, register.Name, CreateLifetime(register.LifetimeTypeName));
            }
        }

        private ITypeLifetimeManager CreateLifetime(string name)
        {
            switch (name)
            {
                case null:
                case "":
                case "transient": return new TransientLifetimeManager();
                case "singleton": return new ContainerControlledLifetimeManager();
                case "perthread": return new PerThreadLifetimeManager();
                case "external": return new ExternallyControlledLifetimeManager();
                case "hierarchical": return new HierarchicalLifetimeManager();
                case "perresolve": return new PerResolveLifetimeManager();
                default: return (ITypeLifetimeManager)Activator.CreateInstance(ResolveType(name));
            }
        }

        /// <summary>Finds a type by alias, by assembly-qualified name, or by short name in the listed namespaces and assemblies.</summary>
        private Type ResolveType(string name)
        {
            if (aliases.TryGetValue(name, out var aliased))
            {
                name = aliased;
            }
            var type = Type.GetType(name)
                ?? assemblies.Select(a => Type.GetType(name + ", " + a)).FirstOrDefault(t => t != null)
                ?? namespaces.SelectMany(n => assemblies.Select(a => Type.GetType(n + "." + name + ", " + a))).FirstOrDefault(t => t != null);
            if (type == null)
            {
                throw new InvalidOperationException("The type name or alias '" + name + "' of the unity configuration could not be resolved.");
            }
            return type;
        }
    }

    public class ContainerElement
    {
        public string Name { get; set; }
        public List<RegisterElement> Registrations { get; set; }
    }

    public class RegisterElement
    {
        public string TypeName { get; set; }
        public string MapToName { get; set; }
        public string Name { get; set; }
        public string LifetimeTypeName { get; set; }
    }
}
