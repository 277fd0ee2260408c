/*
 * Declares attributes that carry metadata as plain values: an entity set name and types to update
 * on classes, a report template type and a version string on assemblies, and a parameterless
 * marker on properties. None of them checks its arguments, so each constructor simply stores what
 * it is given.
 */
using System;

namespace WELMEVEX.Core.Poco
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class EntitySetNameAttribute : Attribute
    {
        public EntitySetNameAttribute(string entitySetName)
        {
            EntitySetName = entitySetName;
        }

        public string EntitySetName { get; private set; }
    }
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ReportTemplateTypeAttribute: Attribute
    {
        public ReportTemplateTypeAttribute(Type type)
        {
            EntityType = type;
        }

        public System.Type EntityType { get; set; }
    }
    [AttributeUsage(AttributeTargets.Assembly)]
    public class DatabaseVersionAttribute : Attribute
    {
        public DatabaseVersionAttribute(string version)
        {
            Version = version;
        }

        public string Version { get; set; }
    }
    

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DetachPropertyAttribute : Attribute
    {

        public DetachPropertyAttribute()
        {

        }

    }
    /// <summary>
    /// AllowMultiple lets one class list several types to update, one attribute per type, and
    /// Inherited passes these to subclasses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class UpdateTypeAttribute : Attribute
    {
        public UpdateTypeAttribute(Type typeToUpdate)
        {
            TypeToUpdate = typeToUpdate;
        }
        public Type TypeToUpdate { get; private set; }
    }
}
