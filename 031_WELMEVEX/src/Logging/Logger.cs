using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using log4net;
using log4net.Config;
using log4net.Core;
using Unity;

namespace WELMEVEX.Logging
{
	/// <summary>
	/// Writes exceptions to log4net. Types can register a getter that picks the exception to write in place of the
	/// one given (e.g. the business exception inside a fault), and extended properties that are added to every entry.
	/// </summary>
	public static class Logger
	{
		private const string DefaultCategory = "General";

		private static readonly ConcurrentDictionary<Type, Func<Exception, Exception>> _exceptionGetters =
			new ConcurrentDictionary<Type, Func<Exception, Exception>>();

		private static readonly ConcurrentDictionary<string, Func<Exception, object>> _extendedProperties =
			new ConcurrentDictionary<string, Func<Exception, object>>();

		private static IUnityContainer _container;

		/// <summary>
		/// Configures log4net from the "log4net" section of the application configuration. A logger registered in
		/// the container as ILog under a category name is then used for that category.
		/// </summary>
		public static void Initialize(IUnityContainer container)
		{
			XmlConfigurator.Configure();
			_container = container;
		}

		/// <summary>
		/// Registers the getter used for exceptions of the given type (or derived from it); a getter returning null
		/// keeps the exception as given.
		/// </summary>
		public static void AddExceptionGetter(Type exceptionType, Func<Exception, Exception> getter)
		{
			_exceptionGetters[exceptionType] = getter;
		}

		/// <summary>
		/// Adds a property computed for each entry from the logged exception; a later call with the same name
		/// replaces the earlier one.
		/// </summary>
		public static void AddExtendedProperty(string name, Func<Exception, object> valueGetter)
		{
			_extendedProperties[name] = valueGetter;
		}

		public static void LogException(Exception ex)
		{
			var getter = _exceptionGetters.Where(e => e.Key.IsInstanceOfType(ex)).Select(e => e.Value).FirstOrDefault();
			var exception = getter?.Invoke(ex) ?? ex;

			// The fault detail, when there is one, carries the severity and category attributes.
			var markedType = GetFaultDetail(ex)?.GetType() ?? exception.GetType();
			var severity = markedType.GetCustomAttributes(typeof(LoggerSeverityAttribute), true)
				.Cast<LoggerSeverityAttribute>().Select(a => a.Severity).DefaultIfEmpty(TraceEventType.Error).First();
			var category = markedType.GetCustomAttributes(typeof(LoggerCategoryAttribute), true)
				.Cast<LoggerCategoryAttribute>().Select(a => a.Category).DefaultIfEmpty(DefaultCategory).First();

			var log = _container != null && _container.IsRegistered<ILog>(category)
				? _container.Resolve<ILog>(category)
				: LogManager.GetLogger(typeof(Logger).Assembly, category);
			var loggingEvent = new LoggingEvent(typeof(Logger), log.Logger.Repository, log.Logger.Name,
				ToLevel(severity), exception.Message, exception);
			foreach (var property in _extendedProperties)
			{
				loggingEvent.Properties[property.Key] = property.Value(exception);
			}
			log.Logger.Log(loggingEvent);
		}

		private static object GetFaultDetail(Exception ex)
		{
			var faultType = ex.GetType();
			return faultType.IsGenericType && faultType.GetGenericTypeDefinition() == typeof(FaultException<>)
				? faultType.GetProperty("Detail").GetValue(ex)
				: null;
		}

		private static Level ToLevel(TraceEventType severity)
		{
			switch (severity)
			{
				case TraceEventType.Critical: return Level.Fatal;
				case TraceEventType.Error: return Level.Error;
				case TraceEventType.Warning: return Level.Warn;
				case TraceEventType.Verbose: return Level.Debug;
				default: return Level.Info;
			}
		}
	}
}
