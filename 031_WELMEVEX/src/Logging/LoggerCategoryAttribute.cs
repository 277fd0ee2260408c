using System;

namespace WELMEVEX.Logging
{
	/// <summary>
	/// Category (the log4net logger name) under which <see cref="Logger.LogException"/> writes an exception of the
	/// marked type, or a FaultException whose detail is of the marked type. Unmarked exceptions go to "General".
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class LoggerCategoryAttribute : Attribute
	{
		public LoggerCategoryAttribute(string category)
		{
			Category = category;
		}

		public string Category { get; }
	}
}
