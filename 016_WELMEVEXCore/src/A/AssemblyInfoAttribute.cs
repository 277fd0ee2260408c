/*
 * Repeatable assembly-level attribute whose constructor ignores its string argument.
 */
using System;

namespace A
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
