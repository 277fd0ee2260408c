/*
 * Lets callers send messages under a Logging or a Tracing category. Each public overload passes
 * its arguments and its category into a chain of private Write overloads. Each shorter Write fills
 * in one default and calls the next longer one, so an omitted severity becomes Information, an
 * omitted priority becomes Low and an omitted event id becomes 1.
 */
using System.Diagnostics;

namespace WELMEVEX
{
	public class CoreLogger : ICoreLogger
	{
		private const string CategoryLogging = "Logging";
		private const string CategoryTracing = "Tracing";

		public void Log(string message)
		{
			Write(message, CategoryLogging);
		}

		public void Log(string message, TraceEventType severity)
		{
			Write(message, severity, CategoryLogging);
		}

		public void Log(string message, TraceEventType severity, Priority priority)
		{
			Write(message, severity, priority, CategoryLogging);
		}

		public void Log(string message, TraceEventType severity, Priority priority, int eventId)
		{
			Write(message, severity, priority, eventId, CategoryLogging);
		}

		public void Trace(string message)
		{
			Write(message, CategoryTracing);
		}

		public void Trace(string message, TraceEventType severity)
		{
			Write(message, severity, CategoryTracing);
		}

		public void Trace(string message, TraceEventType severity, Priority priority)
		{
			Write(message, severity, priority, CategoryTracing);
		}

		public void Trace(string message, TraceEventType severity, Priority priority, int eventId)
		{
			Write(message, severity, priority, eventId, CategoryTracing);
		}

		/// <summary>
		/// Start of the default chain: Log("x") reaches Write("x", Information, Low, 1, "Logging")
		/// after three hops.
		/// </summary>
		private static void Write(string message, string category)
		{
			Write(message, TraceEventType.Information, category);
		}

		private static void Write(string message, TraceEventType severity, string category)
		{
			Write(message, severity, Priority.Low, category);
		}

		private static void Write(string message, TraceEventType severity, Priority priority, string category)
		{
			Write(message, severity, priority, 1, category);
		}

		private static void Write(string message, TraceEventType severity, Priority priority, int eventId, string category)
		{
		}
	}
}
