// Stands in for Enterprise Library 5 Common (Microsoft.Practices.EnterpriseLibrary.Common): configuration
// sections and sources, the container set-up entry point and the design-time resource attributes.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Reflection;
using CommonServiceLocator;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>Names the configuration element type that describes the class it is put on.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            ConfigurationType = configurationType;
        }

        public Type ConfigurationType { get; private set; }
    }

    /// <summary>A configuration section read from the application configuration file.</summary>
    public class SerializableConfigurationSection : ConfigurationSection
    {
    }

    /// <summary>Gives configuration sections by name.</summary>
    public interface IConfigurationSource
    {
        ConfigurationSection GetSection(string sectionName);
    }

    /// <summary>Reads sections from the application configuration file.</summary>
    public class SystemConfigurationSource : IConfigurationSource
    {
        public ConfigurationSection GetSection(string sectionName)
        {
            return ConfigurationManager.GetSection(sectionName) as ConfigurationSection;
        }
    }

    public static class ConfigurationSourceFactory
    {
        /// <summary>The configuration source of the application: its configuration file.</summary>
        public static IConfigurationSource Create()
        {
            return new SystemConfigurationSource();
        }
    }

    public static class EnterpriseLibraryContainer
    {
        /// <summary>The service locator the application set up.</summary>
        public static IServiceLocator Current { get; set; }

        /// <summary>Has the configurator register the configuration source in its container.</summary>
        public static void ConfigureContainer(IContainerConfigurator configurator, IConfigurationSource configSource)
        {
            configurator.RegisterAll(configSource);
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel
{
    /// <summary>Puts what the library offers into a dependency injection container.</summary>
    public interface IContainerConfigurator
    {
        void RegisterAll(IConfigurationSource configurationSource);
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel.Unity
{
    using global::Unity;

    /// <summary>Configures a Unity container.</summary>
    public class UnityContainerConfigurator : IContainerConfigurator
    {
        private readonly IUnityContainer container;

        public UnityContainerConfigurator(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>Registers the configuration source, so the container resolves IConfigurationSource to it.</summary>
        public void RegisterAll(IConfigurationSource configurationSource)
        {
            container.RegisterInstance<IConfigurationSource>(configurationSource);
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.Design
{
    /// <summary>A description read from the static string property <c>resourceName</c> of <c>resourceType</c>.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ResourceDescriptionAttribute : DescriptionAttribute
    {
        private readonly Type resourceType;
        private readonly string resourceName;

        public ResourceDescriptionAttribute(Type resourceType, string resourceName)
        {
            this.resourceType = resourceType;
            this.resourceName = resourceName;
        }

        public override string Description
        {
            get { return ResourceReader.Read(resourceType, resourceName); }
        }
    }

    /// <summary>A display name read from the static string property <c>resourceName</c> of <c>resourceType</c>.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ResourceDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly Type resourceType;
        private readonly string resourceName;

        public ResourceDisplayNameAttribute(Type resourceType, string resourceName)
        {
            this.resourceType = resourceType;
            this.resourceName = resourceName;
        }

        public override string DisplayName
        {
            get { return ResourceReader.Read(resourceType, resourceName); }
        }
    }

    internal static class ResourceReader
    {
        internal static string Read(Type resourceType, string resourceName)
        {
            PropertyInfo property = resourceType.GetProperty(resourceName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return property == null ? resourceName : property.GetValue(null, null) as string;
        }
    }
}
