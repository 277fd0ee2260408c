/*
 * Attribute that takes one string argument and keeps nothing from it.
 */
using System;

namespace A
{
    public class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute (string str) { }
    }
}
