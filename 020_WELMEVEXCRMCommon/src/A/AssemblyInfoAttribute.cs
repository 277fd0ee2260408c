/*
 * Attribute taking one string argument; the constructor keeps nothing from it.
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
