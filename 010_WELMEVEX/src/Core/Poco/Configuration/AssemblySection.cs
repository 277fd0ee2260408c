/*
 * Defines collections that read lists of assembly entries from a .NET configuration file.
 * AssemblyCollection holds AssemblyElement entries keyed by TypeName and also carries a required
 * assemblyName attribute. PocoAssemblyCollection holds PocoAssembly entries keyed by their
 * required name attribute. Both use the add/remove/clear map form, so the configuration reader
 * builds each entry through CreateNewElement and files it under the key that GetElementKey
 * returns.
 */
#region Usings

using System.Configuration;

#endregion

namespace WELMEVEX.Core.Poco.Configuration
{
    public class AssemblyCollection: ConfigurationElementCollection
    {
        /// <summary>
        /// Attribute name used by both the ConfigurationProperty declaration and the EntityAssembly
        /// indexer, so the two must stay the same.
        /// </summary>
        private const string c7f869fa7f313592320434f3d5ef3adcf = "assemblyName";

        public AssemblyCollection()
        {
            // Seeds each new collection with one default AssemblyElement, so a freshly built
            // collection has a count of one before any configuration is read.
            AssemblyElement element = (AssemblyElement)CreateNewElement();
            Add(element);
        }

        [ConfigurationProperty(c7f869fa7f313592320434f3d5ef3adcf, IsRequired = true)]
        public string EntityAssembly
        {
            get { return (string)base[c7f869fa7f313592320434f3d5ef3adcf]; }
            set { base[c7f869fa7f313592320434f3d5ef3adcf] = value; }
        }

       
        public override ConfigurationElementCollectionType CollectionType => ConfigurationElementCollectionType.AddRemoveClearMap;

        protected override ConfigurationElement CreateNewElement()
        {
            return new AssemblyElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Entries are keyed by TypeName, so two entries with the same TypeName share one key.
            return ((AssemblyElement)element).TypeName;
        }

        public AssemblyElement this[int index]
        {
            get { return (AssemblyElement)BaseGet(index); }
            set
            {
                // The old element is removed first so that the new one takes the same position
                // instead of pushing the old one along.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        public new AssemblyElement this[string Name]
        {
            get { return (AssemblyElement)BaseGet(Name); }
        }

        public int IndexOf(AssemblyElement element)
        {
            return BaseIndexOf(element);
        }

        public void Add(AssemblyElement element)
        {
            BaseAdd(element);
        }
        protected override void BaseAdd(ConfigurationElement element)
        {
            // Passing false means that adding an element whose key already exists does not throw.
            base.BaseAdd(element, false);
        }

        public void Remove(AssemblyElement element)
        {
            // Removal uses the element's TypeName key and happens only when that element is found
            // in the collection.
            if (BaseIndexOf(element) >= 0)
                BaseRemove(element.TypeName);
        }

        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        public void Remove(string name)
        {
            BaseRemove(name);
        }

        public void Clear()
        {
            BaseClear();
        }
    }

    public class PocoAssembly : ConfigurationElement
    {
        public PocoAssembly()
        {

        }

        [ConfigurationProperty("name", IsRequired = true)]
        public string Name => (string)this["name"];
        [ConfigurationProperty("assembly", IsRequired = true)]
        public string Assembly => (string) this["assembly"];

    }


    public class PocoAssemblyCollection: ConfigurationElementCollection
    {

        public PocoAssemblyCollection()
        {
        }
        public override ConfigurationElementCollectionType CollectionType => ConfigurationElementCollectionType.AddRemoveClearMap;

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Each PocoAssembly is keyed by its name attribute.
            return (element as PocoAssembly).Name;
        }

        public PocoAssembly this[int index]
        {
            get { return (PocoAssembly)BaseGet(index); }
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }
        public new PocoAssembly this[string name]
        {
            get { return (PocoAssembly)BaseGet(name); }
        }


        protected override ConfigurationElement CreateNewElement()
        {
            return new PocoAssembly();
        }
    }


}
