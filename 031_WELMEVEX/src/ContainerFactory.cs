/*
 * Holds one process-wide Unity container and forwards the container operations to it. The static
 * constructor builds the container and then initializes the Logger with it, so the first use of
 * any member triggers that setup. Setup loads the application's default unity section and wires
 * Enterprise Library to the same container. It then merges the unity section from the "ext" config
 * of each module assembly listed in the Prism module catalog. It also keeps a server name whose
 * host and port are parsed on demand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using WELMEVEX.Logging;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel.Unity;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using Unity;
using Unity.Extension;
using Unity.Injection;
using Unity.Lifetime;
using Unity.Resolution;

namespace WELMEVEX
{
	public static class ContainerFactory
	{
		private static string _serverName;
		private static readonly object _lock = new object();
		private static IUnityContainer _container;

		static ContainerFactory()
		{
			// The container has to exist before the Logger is initialized, because the Logger is
			// given Container.
			InitializeContainer();
			Logger.Initialize(Container);
		}

		/// <summary>
		/// Creates new instance of a unity container. Loads configs of assemblies
		/// </summary>
		public static void InitializeContainer()
		{
			// Calling this again replaces the shared container, but the Logger initialization in
			// the static constructor does not run again.
			_container = new UnityContainer();
			// This reads the "unity" section of the running application's own configuration file.
			_container.LoadConfiguration();
			EnterpriseLibraryContainer.ConfigureContainer(new UnityContainerConfigurator(_container),
				ConfigurationSourceFactory.Create());
			// Enterprise Library's service locator resolves through this same container.
			EnterpriseLibraryContainer.Current = new UnityServiceLocator(_container);
			foreach (var assembly in ResolveAssemblies())
			{
				var section =
					ConfigurationHelper.LoadConfigurationOfAssembly(assembly, "ext")
									.GetSection("unity") as UnityConfigurationSection;
				// Assemblies with no unity section or with an empty container list are skipped.
				if (section != null && section.Containers.Count() != 0)
				{
					_container.LoadConfiguration(section);
				}
			}
		}

		private static IEnumerable<Assembly> ResolveAssemblies()
		{
			var moduleCatalog = new ConfigurationModuleCatalog();
			moduleCatalog.Initialize();

			// Type.GetType is called with throwOnError true, so an unloadable module type throws
			// during setup. Grouping by CodeBase keeps one assembly per file, so an assembly that
			// contains several modules has its config loaded only once.
			var assemblies =
				moduleCatalog.Modules.OfType<ModuleInfo>().Select(e => Type.GetType(e.ModuleType, true).Assembly)
					.GroupBy(e => e.CodeBase, e => e).Select(assembliesGroup => assembliesGroup.First());
			return assemblies;
		}

		public static string ServerName
		{
			get { return _serverName; }
			set
			{
				lock(_lock)
				    _serverName = value;
			}
		}

		public static string ServerHost => new Uri(_serverName).Host;
		public static int ServerPort => new Uri(_serverName).Port;

		#region Unity

		/// <summary>
		/// Get Unity container instance
		/// </summary>
		public static IUnityContainer Container => _container;
		/// <summary>
		/// For the root container this is null.
		/// </summary>
		public static IUnityContainer Parent => _container.Parent;

		public static IEnumerable<IContainerRegistration> Registrations => _container.Registrations;



		public static void AddExtension(UnityContainerExtension extension)
		{
			var tt = _container.AddExtension(extension);
		}

		public static object BuildUp(Type t, object existing, string name, params ResolverOverride[] resolverOverrides)
		{
			return _container.BuildUp(t, existing, name, resolverOverrides);
		}

		public static object Configure(Type configurationInterface)
		{
			return _container.Configure(configurationInterface);
		}

		public static IUnityContainer CreateChildContainer()
		{
			return _container.CreateChildContainer();
		}

		public static void RegisterInstance(Type t, string name, object instance, IInstanceLifetimeManager lifetime)
		{
			var t1 = _container.RegisterInstance(t, name, instance, lifetime);
		}

		public static void RegisterType(Type from, Type to, string name, ITypeLifetimeManager lifetimeManager,
			params InjectionMember[] injectionMembers)
		{
			_container.RegisterType(from, to, name, lifetimeManager, injectionMembers);
		}

		public static void RegisterType<TFrom, TTo>() where TTo : TFrom
		{
			_container.RegisterType<TFrom, TTo>();
		}

		public static void RegisterType<TFrom, TTo>(string name) where TTo : TFrom
		{
			var t = _container.RegisterType<TFrom, TTo>(name);
		}

		public static void RemoveAllExtensions()
		{
			var t = _container.RemoveAllExtensions();
		}

		public static object Resolve(Type t, string name, params ResolverOverride[] resolverOverrides)
		{
			return _container.Resolve(t, name, resolverOverrides);
		}

		public static object Resolve(Type t)
		{
			// A null name selects the default, unnamed registration.
			return Resolve(t, null, new ResolverOverride[] { });
		}

		public static IEnumerable<object> ResolveAll(Type t, params ResolverOverride[] resolverOverrides)
		{
			return _container.ResolveAll(t, resolverOverrides);
		}

		public static IEnumerable<T> ResolveAll<T>(params ResolverOverride[] resolverOverrides)
		{
			return _container.ResolveAll<T>(resolverOverrides);
		}

		public static void Teardown(object o)
		{
			_container.Teardown(o);
		}

		public static T Resolve<T>(string name, params ResolverOverride[] resolverOverrides)
		{
			return _container.Resolve<T>(name, resolverOverrides);
		}

		public static T Resolve<T>(params ResolverOverride[] resolverOverrides)
		{
			return _container.Resolve<T>(resolverOverrides);
		}

		#endregion
	}
}
