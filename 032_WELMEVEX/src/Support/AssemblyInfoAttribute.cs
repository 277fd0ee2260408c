using System;
using System.Reflection;
using System.Runtime.CompilerServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

[assembly: AssemblyTitle("")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Northwind Systems")]
[assembly: AssemblyProduct("WELMEVEX")]
[assembly: AssemblyCopyright("Copyright © Northwind Systems 2020")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]		

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//

[assembly: AssemblyVersion("1.0.2.0")]
[assembly: AssemblyFileVersion("1.0.2.0")]
[assembly: Support.AssemblyInfo("ACCEE300-1AC8-4EC9-BDC5-141CFABB2A90")]

/// <summary>
/// The AssemblyInfo namespace will not be included in the documentation
/// </summary>
namespace Support
{
    #region Required namespaces
    #endregion


    #region Attribute
    /// <summary>
    /// Attribute AssemblyInfoAttribute.
    /// </summary>
    public class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AssemblyInfoAttribute(string str)
        {

        }
    }
    #endregion
}
