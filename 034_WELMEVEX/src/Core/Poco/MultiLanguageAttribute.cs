using System;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Attribute marking an entity for multi language correlation and properties for alternative resource name template location
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class MultiLanguageAttribute : Attribute
    {
        /// <summary>
        /// Marks an entity class. It can be applied several times and is inherited by subclasses.
        /// BaseName is fixed at construction. The template resource properties are optional.
        /// </summary>
        public MultiLanguageAttribute(string baseName)
        {
            BaseName = baseName;
        }
        public string BaseName { get; private set; }
        
        public string MessageTemplateResourceName { get; set; }
        public Type MessageTemplateResourceType { get; set; }
    }
}
