/*
 * Declares an attribute that takes a string argument and ignores it.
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
