/*
 * Declares an attribute whose constructor takes one string and keeps nothing.
 */
using System;

namespace A
{
    public class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
