using System;
using System.Diagnostics;

namespace WELMEVEX.Logging
{
	/// <summary>
	/// Severity with which <see cref="Logger.LogException"/> writes an exception of the marked type, or a
	/// FaultException whose detail is of the marked type. Unmarked exceptions are written as errors.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class LoggerSeverityAttribute : Attribute
	{
		public LoggerSeverityAttribute(TraceEventType severity)
		{
			Severity = severity;
		}

		public TraceEventType Severity { get; }
	}
}
