/*
 * Attribute taking one string argument, which its constructor ignores.
 */
using System;

namespace StrongNameVerification
{
    public class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {

        }
    }
}
